namespace FraseForm
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Declaração dos Controles
        private System.Windows.Forms.Button btnLetras1;
        private System.Windows.Forms.Button btnLetras2;
        private System.Windows.Forms.Button btnLetras3;
        private System.Windows.Forms.Button btnLetras4;
        private System.Windows.Forms.Button btnLetras5;
        
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox txtbFrases;
        private System.Windows.Forms.Button btnAux1;
        private System.Windows.Forms.Button btnAux2;
        private System.Windows.Forms.StatusStrip stPrincipal;
        private System.Windows.Forms.MenuStrip mnPrincipal;
        private System.Windows.Forms.Button btnLetras6;
        private System.Windows.Forms.Timer tmrRelogio;
        private System.Windows.Forms.ToolStripMenuItem tsMenuConfiguracoes;
        private System.Windows.Forms.ToolStripMenuItem tsMenuUsuarios;
        private System.Windows.Forms.ToolStripMenuItem tsMenuVarreduraAutomatica;        
        private System.Windows.Forms.ToolStripMenuItem tsMenuAumentarVel;        
        private System.Windows.Forms.ToolStripMenuItem tsMenuDiminuirVel;
        private System.Windows.Forms.ToolStripMenuItem tsMenuVelPadrao;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusTempoDecorrido;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusUsuario;
        private System.Windows.Forms.ToolStripDropDownButton tsDrpConexao;
        private System.Windows.Forms.ToolStripMenuItem tsMenuConEmotiv;
        private System.Windows.Forms.ToolStripMenuItem tsMenuConCompose;
        private System.Windows.Forms.ToolStripMenuItem tsMenuConControlPanel;
        private System.Windows.Forms.ToolStripMenuItem tsMenuDesconectar;
        private System.Windows.Forms.Button btnAux3;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSair;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.TrackBar trkTempoVarredura;
        private System.Windows.Forms.Label lblTmpVarredura;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusExpressao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLetras1 = new System.Windows.Forms.Button();
            this.btnLetras2 = new System.Windows.Forms.Button();
            this.btnLetras3 = new System.Windows.Forms.Button();
            this.btnLetras4 = new System.Windows.Forms.Button();
            this.btnLetras5 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtbFrases = new System.Windows.Forms.TextBox();
            this.btnAux1 = new System.Windows.Forms.Button();
            this.btnAux2 = new System.Windows.Forms.Button();
            this.stPrincipal = new System.Windows.Forms.StatusStrip();
            this.tsDrpConexao = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuConEmotiv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuConCompose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuConControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuDesconectar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStatusUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusTempoDecorrido = new System.Windows.Forms.ToolStripStatusLabel();            
            this.tsStatusExpressao = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsMenuConfiguracoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuVarreduraAutomatica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAumentarVel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuDiminuirVel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuVelPadrao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuSair = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLetras6 = new System.Windows.Forms.Button();
            this.tmrRelogio = new System.Windows.Forms.Timer(this.components);
            this.btnAux3 = new System.Windows.Forms.Button();
            this.trkTempoVarredura = new System.Windows.Forms.TrackBar();
            this.lblTmpVarredura = new System.Windows.Forms.Label();
            this.stPrincipal.SuspendLayout();
            this.mnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTempoVarredura)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLetras1
            // 
            this.btnLetras1.AutoSize = true;
            this.btnLetras1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras1.Location = new System.Drawing.Point(12, 39);
            this.btnLetras1.Name = "btnLetras1";
            this.btnLetras1.Size = new System.Drawing.Size(253, 85);
            this.btnLetras1.TabIndex = 0;
            this.btnLetras1.Text = "Letras 1";
            this.btnLetras1.UseVisualStyleBackColor = true;
            // 
            // btnLetras2
            // 
            this.btnLetras2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras2.Location = new System.Drawing.Point(12, 133);
            this.btnLetras2.Name = "btnLetras2";
            this.btnLetras2.Size = new System.Drawing.Size(253, 85);
            this.btnLetras2.TabIndex = 1;
            this.btnLetras2.Text = "Letras 2";
            this.btnLetras2.UseVisualStyleBackColor = true;
            // 
            // btnLetras3
            // 
            this.btnLetras3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras3.Location = new System.Drawing.Point(12, 227);
            this.btnLetras3.Name = "btnLetras3";
            this.btnLetras3.Size = new System.Drawing.Size(253, 85);
            this.btnLetras3.TabIndex = 2;
            this.btnLetras3.Text = "Letras 3";
            this.btnLetras3.UseVisualStyleBackColor = true;
            // 
            // btnLetras4
            // 
            this.btnLetras4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras4.Location = new System.Drawing.Point(12, 321);
            this.btnLetras4.Name = "btnLetras4";
            this.btnLetras4.Size = new System.Drawing.Size(253, 85);
            this.btnLetras4.TabIndex = 3;
            this.btnLetras4.Text = "Letras 4";
            this.btnLetras4.UseVisualStyleBackColor = true;
            // 
            // btnLetras5
            // 
            this.btnLetras5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras5.Location = new System.Drawing.Point(12, 415);
            this.btnLetras5.Name = "btnLetras5";
            this.btnLetras5.Size = new System.Drawing.Size(253, 85);
            this.btnLetras5.TabIndex = 4;
            this.btnLetras5.Text = "Letras 5";
            this.btnLetras5.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(193, 50);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(0, 20);
            this.textBox1.TabIndex = 5;

            //
            // txtbFrases
            //
            this.txtbFrases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbFrases.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbFrases.Location = new System.Drawing.Point(276, 39);
            this.txtbFrases.Multiline = true;
            this.txtbFrases.Name = "txtbFrases";
            this.txtbFrases.Size = new System.Drawing.Size(720, 569);
            this.txtbFrases.TabIndex = 8;
            this.txtbFrases.Text = "_";

            //
            // btnAux1
            //
            this.btnAux1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAux1.AutoSize = true;
            this.btnAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAux1.Location = new System.Drawing.Point(264, 616);
            this.btnAux1.Name = "btnAux1";
            this.btnAux1.Size = new System.Drawing.Size(220, 85);
            this.btnAux1.TabIndex = 6;
            this.btnAux1.Text = "Aux 1";
            this.btnAux1.UseVisualStyleBackColor = true;
            // 
            // btnAux2
            // 
            this.btnAux2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAux2.AutoSize = true;
            this.btnAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAux2.Location = new System.Drawing.Point(515, 616);
            this.btnAux2.Name = "btnAux2";
            this.btnAux2.Size = new System.Drawing.Size(220, 85);
            this.btnAux2.TabIndex = 7;
            this.btnAux2.Text = "Aux 2";
            this.btnAux2.UseVisualStyleBackColor = true;
            // 
            // stPrincipal
            //
            this.stPrincipal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.stPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDrpConexao,
            this.tsStatusUsuario,
            this.tsStatusTempoDecorrido,
            this.tsStatusExpressao});
            this.stPrincipal.Location = new System.Drawing.Point(0, 703);
            this.stPrincipal.Name = "stPrincipal";
            this.stPrincipal.Size = new System.Drawing.Size(1008, 27);
            this.stPrincipal.TabIndex = 9;
            this.stPrincipal.Text = "stPrincipal";
            // 
            // tsDrpConexao
            // 
            this.tsDrpConexao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDrpConexao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuConEmotiv,
            this.tsMenuConCompose,
            this.tsMenuConControlPanel,
            this.tsMenuDesconectar});
            this.tsDrpConexao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDrpConexao.Name = "tsDrpConexao";
            this.tsDrpConexao.Size = new System.Drawing.Size(83, 25);
            this.tsDrpConexao.Text = "Conexão";
            // 
            // tsMenuConEmotiv
            // 
            this.tsMenuConEmotiv.Name = "tsMenuConEmotiv";
            this.tsMenuConEmotiv.Size = new System.Drawing.Size(265, 26);
            this.tsMenuConEmotiv.Text = "Conectar Emotiv";
            // 
            // tsMenuConCompose
            // 
            this.tsMenuConCompose.Name = "tsMenuConCompose";
            this.tsMenuConCompose.Size = new System.Drawing.Size(265, 26);
            this.tsMenuConCompose.Text = "Conectar Compose - INVIS";
            this.tsMenuConCompose.Visible = false;
            // 
            // tsMenuConControlPanel
            // 
            this.tsMenuConControlPanel.Name = "tsMenuConControlPanel";
            this.tsMenuConControlPanel.Size = new System.Drawing.Size(265, 26);
            this.tsMenuConControlPanel.Text = "Conectar Control Panel";
            // 
            // tsMenuDesconectar
            // 
            this.tsMenuDesconectar.Name = "tsMenuDesconectar";
            this.tsMenuDesconectar.Size = new System.Drawing.Size(265, 26);
            this.tsMenuDesconectar.Text = "Desconectar";
            this.tsMenuDesconectar.Visible = false;
            // 
            // tsStatusUsuario
            // 
            this.tsStatusUsuario.Name = "tsStatusUsuario";
            this.tsStatusUsuario.Size = new System.Drawing.Size(64, 22);
            this.tsStatusUsuario.Text = "Usuário";
            // 
            // tsStatusTempoDecorrido
            // 
            this.tsStatusTempoDecorrido.Name = "tsStatusTempoDecorrido";
            this.tsStatusTempoDecorrido.Size = new System.Drawing.Size(131, 22);
            this.tsStatusTempoDecorrido.Text = "Tempo Decorrido";
            // 
            // tsStatusExpressao
            // 
            this.tsStatusExpressao.Name = "tsStatusExpressao";
            this.tsStatusExpressao.Size = new System.Drawing.Size(152, 22);
            this.tsStatusExpressao.Text = "Expressão Detectada";
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuConfiguracoes,
            this.sobreToolStripMenuItem});
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Size = new System.Drawing.Size(1008, 24);
            this.mnPrincipal.TabIndex = 10;
            this.mnPrincipal.Text = "Menu Principal";
            // 
            // tsMenuConfiguracoes
            // 
            this.tsMenuConfiguracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuUsuarios,
            this.tsMenuVarreduraAutomatica,
            this.tsMenuSair});
            this.tsMenuConfiguracoes.Name = "tsMenuConfiguracoes";
            this.tsMenuConfiguracoes.Size = new System.Drawing.Size(96, 20);
            this.tsMenuConfiguracoes.Text = "Configurações";
            // 
            // tsMenuUsuarios
            // 
            this.tsMenuUsuarios.Name = "tsMenuUsuarios";
            this.tsMenuUsuarios.Size = new System.Drawing.Size(190, 22);
            this.tsMenuUsuarios.Text = "Usuários";
            // 
            // tsMenuVarreduraAutomatica
            // 
            this.tsMenuVarreduraAutomatica.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuAumentarVel,
            this.tsMenuDiminuirVel,
            this.tsMenuVelPadrao});
            this.tsMenuVarreduraAutomatica.Name = "tsMenuVarreduraAutomatica";
            this.tsMenuVarreduraAutomatica.Size = new System.Drawing.Size(190, 22);
            this.tsMenuVarreduraAutomatica.Text = "Varredura Automática";
            // 
            // tsMenuAumentarVel
            // 
            this.tsMenuAumentarVel.Name = "tsMenuAumentarVel";
            this.tsMenuAumentarVel.Size = new System.Drawing.Size(149, 22);
            this.tsMenuAumentarVel.Text = "Aumentar Vel.";            
            // 
            // tsMenuDiminuirVel
            // 
            this.tsMenuDiminuirVel.Name = "tsMenuDiminuirVel";
            this.tsMenuDiminuirVel.Size = new System.Drawing.Size(149, 22);
            this.tsMenuDiminuirVel.Text = "Diminuir Vel.";            
            // 
            // tsMenuVelPadrao
            // 
            this.tsMenuVelPadrao.Name = "tsMenuVelPadrao";
            this.tsMenuVelPadrao.Size = new System.Drawing.Size(149, 22);
            this.tsMenuVelPadrao.Text = "Vel. Padrão";            
            // 
            // tsMenuSair
            // 
            this.tsMenuSair.Name = "tsMenuSair";
            this.tsMenuSair.Size = new System.Drawing.Size(190, 22);
            this.tsMenuSair.Text = "Sair";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.sobreToolStripMenuItem.Text = "Sobre";
            //
            //btnLetras6
            //
            this.btnLetras6.Enabled = false;
            this.btnLetras6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLetras6.Location = new System.Drawing.Point(12, 509);
            this.btnLetras6.Name = "btnLetras6";
            this.btnLetras6.Size = new System.Drawing.Size(253, 85);
            this.btnLetras6.TabIndex = 5;
            this.btnLetras6.Text = "Letras 6";
            this.btnLetras6.UseVisualStyleBackColor = true;
            this.btnLetras6.Visible = false;
            //
            //tmrRelogio
            //            
            this.tmrRelogio.Tick += new System.EventHandler(this.tmrRelogio_Tick);
            // 
            // btnAux3
            //
            this.btnAux3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAux3.AutoSize = true;
            this.btnAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAux3.Location = new System.Drawing.Point(766, 616);
            this.btnAux3.Name = "btnAux3";
            this.btnAux3.Size = new System.Drawing.Size(220, 85);
            this.btnAux3.TabIndex = 11;
            this.btnAux3.Text = "Aux 3";
            this.btnAux3.UseVisualStyleBackColor = true;
            //
            //trkTempoVarredura
            //
            this.trkTempoVarredura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.trkTempoVarredura.Location = new System.Drawing.Point(12, 616);
            this.trkTempoVarredura.Maximum = 6;
            this.trkTempoVarredura.Name = "trkTempoVarredura";
            this.trkTempoVarredura.Size = new System.Drawing.Size(220, 45);
            this.trkTempoVarredura.TabIndex = 13;
            this.trkTempoVarredura.Value = 3;
            // 
            // lblTmpVarredura
            //
            this.lblTmpVarredura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTmpVarredura.AutoSize = true;
            this.lblTmpVarredura.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTmpVarredura.Location = new System.Drawing.Point(35, 664);
            this.lblTmpVarredura.Name = "lblTmpVarredura";
            this.lblTmpVarredura.Size = new System.Drawing.Size(175, 26);
            this.lblTmpVarredura.TabIndex = 14;
            this.lblTmpVarredura.Text = "TempoVarredura";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.lblTmpVarredura);
            this.Controls.Add(this.trkTempoVarredura);
            this.Controls.Add(this.btnAux3);
            this.Controls.Add(this.btnLetras6);
            this.Controls.Add(this.stPrincipal);
            this.Controls.Add(this.mnPrincipal);
            this.Controls.Add(this.btnAux2);            
            this.Controls.Add(this.btnAux1);            
            this.Controls.Add(this.txtbFrases);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnLetras5);
            this.Controls.Add(this.btnLetras4);
            this.Controls.Add(this.btnLetras3);
            this.Controls.Add(this.btnLetras2);
            this.Controls.Add(this.btnLetras1);            
            this.MainMenuStrip = this.mnPrincipal;
            this.MinimumSize = new System.Drawing.Size(852, 409);
            this.Name = "frmPrincipal";
            this.Text = "PhaseForm - Forme suas frases";
            this.stPrincipal.ResumeLayout(false);
            this.stPrincipal.PerformLayout();
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTempoVarredura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
