namespace FraseForm
{
    partial class frmUsuario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbxUsuario = new System.Windows.Forms.ComboBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.cbxEmotiv10 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv9 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv8 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv7 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv6 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv5 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv4 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv3 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv2 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv1 = new System.Windows.Forms.ComboBox();
            this.cbxEmotiv0 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnNovo = new System.Windows.Forms.Button();
            this.txtApelidoUsuario = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInformacoes = new System.Windows.Forms.TabPage();
            this.ckbVocalizarPalavra = new System.Windows.Forms.CheckBox();
            this.ckbVocalizarLetra = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTempoVarredura = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dtNascimento = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNomeTerapeuta = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNomeCompleto = new System.Windows.Forms.TextBox();
            this.tabLayout = new System.Windows.Forms.TabPage();
            this.trkTamanhoBordaBtn = new System.Windows.Forms.TrackBar();
            this.btnTamanhoBordaBtn = new System.Windows.Forms.Button();
            this.trkTamanhoLetraBtn = new System.Windows.Forms.TrackBar();
            this.trkTamanhoLetraTxt = new System.Windows.Forms.TrackBar();
            this.txtTamanhoLetraTxt = new System.Windows.Forms.TextBox();
            this.btnTamanhoLetraBtn = new System.Windows.Forms.Button();
            this.btnCorLetra = new System.Windows.Forms.Button();
            this.btnCorFundo = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabComandosEmotiv = new System.Windows.Forms.TabPage();
            this.tabComandosMouse = new System.Windows.Forms.TabPage();
            this.ckbFixarMouse = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbxClickDireito = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbxClickEsquerdo = new System.Windows.Forms.ComboBox();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabInformacoes.SuspendLayout();
            this.tabLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoBordaBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoLetraBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoLetraTxt)).BeginInit();
            this.tabComandosEmotiv.SuspendLayout();
            this.tabComandosMouse.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxUsuario
            // 
            this.cbxUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUsuario.FormattingEnabled = true;
            this.cbxUsuario.Location = new System.Drawing.Point(68, 10);
            this.cbxUsuario.Name = "cbxUsuario";
            this.cbxUsuario.Size = new System.Drawing.Size(121, 21);
            this.cbxUsuario.TabIndex = 0;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(13, 13);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(49, 13);
            this.lblUsuario.TabIndex = 1;
            this.lblUsuario.Text = "Usuário: ";
            // 
            // cbxEmotiv10
            // 
            this.cbxEmotiv10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv10.FormattingEnabled = true;
            this.cbxEmotiv10.Location = new System.Drawing.Point(333, 102);
            this.cbxEmotiv10.Name = "cbxEmotiv10";
            this.cbxEmotiv10.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv10.TabIndex = 10;
            // 
            // cbxEmotiv9
            // 
            this.cbxEmotiv9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv9.FormattingEnabled = true;
            this.cbxEmotiv9.Location = new System.Drawing.Point(333, 78);
            this.cbxEmotiv9.Name = "cbxEmotiv9";
            this.cbxEmotiv9.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv9.TabIndex = 9;
            // 
            // cbxEmotiv8
            // 
            this.cbxEmotiv8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv8.FormattingEnabled = true;
            this.cbxEmotiv8.Location = new System.Drawing.Point(333, 54);
            this.cbxEmotiv8.Name = "cbxEmotiv8";
            this.cbxEmotiv8.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv8.TabIndex = 8;
            // 
            // cbxEmotiv7
            // 
            this.cbxEmotiv7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv7.FormattingEnabled = true;
            this.cbxEmotiv7.Location = new System.Drawing.Point(333, 30);
            this.cbxEmotiv7.Name = "cbxEmotiv7";
            this.cbxEmotiv7.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv7.TabIndex = 7;
            // 
            // cbxEmotiv6
            // 
            this.cbxEmotiv6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv6.FormattingEnabled = true;
            this.cbxEmotiv6.Location = new System.Drawing.Point(333, 6);
            this.cbxEmotiv6.Name = "cbxEmotiv6";
            this.cbxEmotiv6.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv6.TabIndex = 6;
            // 
            // cbxEmotiv5
            // 
            this.cbxEmotiv5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv5.FormattingEnabled = true;
            this.cbxEmotiv5.Location = new System.Drawing.Point(99, 126);
            this.cbxEmotiv5.Name = "cbxEmotiv5";
            this.cbxEmotiv5.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv5.TabIndex = 5;
            // 
            // cbxEmotiv4
            // 
            this.cbxEmotiv4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv4.FormattingEnabled = true;
            this.cbxEmotiv4.Location = new System.Drawing.Point(99, 102);
            this.cbxEmotiv4.Name = "cbxEmotiv4";
            this.cbxEmotiv4.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv4.TabIndex = 4;
            // 
            // cbxEmotiv3
            // 
            this.cbxEmotiv3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv3.FormattingEnabled = true;
            this.cbxEmotiv3.Location = new System.Drawing.Point(99, 78);
            this.cbxEmotiv3.Name = "cbxEmotiv3";
            this.cbxEmotiv3.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv3.TabIndex = 3;
            // 
            // cbxEmotiv2
            // 
            this.cbxEmotiv2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv2.FormattingEnabled = true;
            this.cbxEmotiv2.Location = new System.Drawing.Point(99, 54);
            this.cbxEmotiv2.Name = "cbxEmotiv2";
            this.cbxEmotiv2.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv2.TabIndex = 2;
            // 
            // cbxEmotiv1
            // 
            this.cbxEmotiv1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv1.FormattingEnabled = true;
            this.cbxEmotiv1.Location = new System.Drawing.Point(99, 30);
            this.cbxEmotiv1.Name = "cbxEmotiv1";
            this.cbxEmotiv1.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv1.TabIndex = 1;
            // 
            // cbxEmotiv0
            // 
            this.cbxEmotiv0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmotiv0.FormattingEnabled = true;
            this.cbxEmotiv0.Location = new System.Drawing.Point(99, 6);
            this.cbxEmotiv0.Name = "cbxEmotiv0";
            this.cbxEmotiv0.Size = new System.Drawing.Size(121, 21);
            this.cbxEmotiv0.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(241, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Piscadela Direita";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(226, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Piscadela Esquerda";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(255, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Sorriso Direita";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Olhar Baixo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(269, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Olhar Cima";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Olhar Dir/Esq";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Testa Levantada";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Testa Franzida";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sobrancelha";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mostrar Dente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Piscar";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(214, 279);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 13;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(412, 279);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 14;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(16, 279);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(75, 23);
            this.btnNovo.TabIndex = 11;
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            // 
            // txtApelidoUsuario
            // 
            this.txtApelidoUsuario.Location = new System.Drawing.Point(101, 6);
            this.txtApelidoUsuario.Name = "txtApelidoUsuario";
            this.txtApelidoUsuario.ReadOnly = true;
            this.txtApelidoUsuario.Size = new System.Drawing.Size(121, 20);
            this.txtApelidoUsuario.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabInformacoes);
            this.tabControl1.Controls.Add(this.tabLayout);
            this.tabControl1.Controls.Add(this.tabComandosEmotiv);
            this.tabControl1.Controls.Add(this.tabComandosMouse);
            this.tabControl1.Location = new System.Drawing.Point(16, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(471, 234);
            this.tabControl1.TabIndex = 7;
            // 
            // tabInformacoes
            // 
            this.tabInformacoes.BackColor = System.Drawing.SystemColors.Control;
            this.tabInformacoes.Controls.Add(this.ckbVocalizarPalavra);
            this.tabInformacoes.Controls.Add(this.ckbVocalizarLetra);
            this.tabInformacoes.Controls.Add(this.label20);
            this.tabInformacoes.Controls.Add(this.label14);
            this.tabInformacoes.Controls.Add(this.txtTempoVarredura);
            this.tabInformacoes.Controls.Add(this.label19);
            this.tabInformacoes.Controls.Add(this.txtApelidoUsuario);
            this.tabInformacoes.Controls.Add(this.dtNascimento);
            this.tabInformacoes.Controls.Add(this.label18);
            this.tabInformacoes.Controls.Add(this.txtNomeTerapeuta);
            this.tabInformacoes.Controls.Add(this.label17);
            this.tabInformacoes.Controls.Add(this.label16);
            this.tabInformacoes.Controls.Add(this.txtNomeCompleto);
            this.tabInformacoes.Location = new System.Drawing.Point(4, 22);
            this.tabInformacoes.Name = "tabInformacoes";
            this.tabInformacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabInformacoes.Size = new System.Drawing.Size(463, 208);
            this.tabInformacoes.TabIndex = 0;
            this.tabInformacoes.Text = "Informações";
            // 
            // ckbVocalizarPalavra
            // 
            this.ckbVocalizarPalavra.AutoSize = true;
            this.ckbVocalizarPalavra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbVocalizarPalavra.Location = new System.Drawing.Point(8, 161);
            this.ckbVocalizarPalavra.Name = "ckbVocalizarPalavra";
            this.ckbVocalizarPalavra.Size = new System.Drawing.Size(108, 17);
            this.ckbVocalizarPalavra.TabIndex = 37;
            this.ckbVocalizarPalavra.Text = "Vocalizar Palavra";
            this.ckbVocalizarPalavra.UseVisualStyleBackColor = true;
            // 
            // ckbVocalizarLetra
            // 
            this.ckbVocalizarLetra.AutoSize = true;
            this.ckbVocalizarLetra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbVocalizarLetra.Location = new System.Drawing.Point(20, 138);
            this.ckbVocalizarLetra.Name = "ckbVocalizarLetra";
            this.ckbVocalizarLetra.Size = new System.Drawing.Size(96, 17);
            this.ckbVocalizarLetra.TabIndex = 36;
            this.ckbVocalizarLetra.Text = "Vocalizar Letra";
            this.ckbVocalizarLetra.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(228, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "milissegundos";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Tempo Varredura";
            // 
            // txtTempoVarredura
            // 
            this.txtTempoVarredura.Location = new System.Drawing.Point(101, 104);
            this.txtTempoVarredura.Name = "txtTempoVarredura";
            this.txtTempoVarredura.Size = new System.Drawing.Size(121, 20);
            this.txtTempoVarredura.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(52, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Usuário";
            // 
            // dtNascimento
            // 
            this.dtNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtNascimento.Location = new System.Drawing.Point(101, 54);
            this.dtNascimento.MinDate = new System.DateTime(1940, 1, 1, 0, 0, 0, 0);
            this.dtNascimento.Name = "dtNascimento";
            this.dtNascimento.Size = new System.Drawing.Size(232, 20);
            this.dtNascimento.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Terapeuta";
            // 
            // txtNomeTerapeuta
            // 
            this.txtNomeTerapeuta.Location = new System.Drawing.Point(101, 78);
            this.txtNomeTerapeuta.Name = "txtNomeTerapeuta";
            this.txtNomeTerapeuta.Size = new System.Drawing.Size(232, 20);
            this.txtNomeTerapeuta.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Data Nascimento";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Nome Completo";
            // 
            // txtNomeCompleto
            // 
            this.txtNomeCompleto.Location = new System.Drawing.Point(101, 30);
            this.txtNomeCompleto.Name = "txtNomeCompleto";
            this.txtNomeCompleto.Size = new System.Drawing.Size(232, 20);
            this.txtNomeCompleto.TabIndex = 1;
            // 
            // tabLayout
            // 
            this.tabLayout.BackColor = System.Drawing.SystemColors.Control;
            this.tabLayout.Controls.Add(this.trkTamanhoBordaBtn);
            this.tabLayout.Controls.Add(this.btnTamanhoBordaBtn);
            this.tabLayout.Controls.Add(this.trkTamanhoLetraBtn);
            this.tabLayout.Controls.Add(this.trkTamanhoLetraTxt);
            this.tabLayout.Controls.Add(this.txtTamanhoLetraTxt);
            this.tabLayout.Controls.Add(this.btnTamanhoLetraBtn);
            this.tabLayout.Controls.Add(this.btnCorLetra);
            this.tabLayout.Controls.Add(this.btnCorFundo);
            this.tabLayout.Controls.Add(this.label15);
            this.tabLayout.Controls.Add(this.label13);
            this.tabLayout.Location = new System.Drawing.Point(4, 22);
            this.tabLayout.Name = "tabLayout";
            this.tabLayout.Size = new System.Drawing.Size(463, 208);
            this.tabLayout.TabIndex = 3;
            this.tabLayout.Text = "Layout";
            // 
            // trkTamanhoBordaBtn
            // 
            this.trkTamanhoBordaBtn.Location = new System.Drawing.Point(235, 114);
            this.trkTamanhoBordaBtn.Maximum = 25;
            this.trkTamanhoBordaBtn.Minimum = 1;
            this.trkTamanhoBordaBtn.Name = "trkTamanhoBordaBtn";
            this.trkTamanhoBordaBtn.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkTamanhoBordaBtn.Size = new System.Drawing.Size(45, 85);
            this.trkTamanhoBordaBtn.TabIndex = 36;
            this.trkTamanhoBordaBtn.Value = 1;
            // 
            // btnTamanhoBordaBtn
            // 
            this.btnTamanhoBordaBtn.Enabled = false;
            this.btnTamanhoBordaBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamanhoBordaBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTamanhoBordaBtn.Location = new System.Drawing.Point(9, 114);
            this.btnTamanhoBordaBtn.Name = "btnTamanhoBordaBtn";
            this.btnTamanhoBordaBtn.Size = new System.Drawing.Size(220, 85);
            this.btnTamanhoBordaBtn.TabIndex = 37;
            this.btnTamanhoBordaBtn.Text = "A B C D E";
            this.btnTamanhoBordaBtn.UseVisualStyleBackColor = true;
            // 
            // trkTamanhoLetraBtn
            // 
            this.trkTamanhoLetraBtn.Location = new System.Drawing.Point(235, 13);
            this.trkTamanhoLetraBtn.Maximum = 15;
            this.trkTamanhoLetraBtn.Minimum = 1;
            this.trkTamanhoLetraBtn.Name = "trkTamanhoLetraBtn";
            this.trkTamanhoLetraBtn.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkTamanhoLetraBtn.Size = new System.Drawing.Size(45, 85);
            this.trkTamanhoLetraBtn.TabIndex = 0;
            this.trkTamanhoLetraBtn.Value = 1;
            // 
            // trkTamanhoLetraTxt
            // 
            this.trkTamanhoLetraTxt.Location = new System.Drawing.Point(413, 13);
            this.trkTamanhoLetraTxt.Maximum = 13;
            this.trkTamanhoLetraTxt.Minimum = 1;
            this.trkTamanhoLetraTxt.Name = "trkTamanhoLetraTxt";
            this.trkTamanhoLetraTxt.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkTamanhoLetraTxt.Size = new System.Drawing.Size(45, 85);
            this.trkTamanhoLetraTxt.TabIndex = 2;
            this.trkTamanhoLetraTxt.Value = 1;
            // 
            // txtTamanhoLetraTxt
            // 
            this.txtTamanhoLetraTxt.Enabled = false;
            this.txtTamanhoLetraTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTamanhoLetraTxt.Location = new System.Drawing.Point(286, 32);
            this.txtTamanhoLetraTxt.Multiline = true;
            this.txtTamanhoLetraTxt.Name = "txtTamanhoLetraTxt";
            this.txtTamanhoLetraTxt.Size = new System.Drawing.Size(121, 46);
            this.txtTamanhoLetraTxt.TabIndex = 35;
            this.txtTamanhoLetraTxt.Text = "A B C D E";
            // 
            // btnTamanhoLetraBtn
            // 
            this.btnTamanhoLetraBtn.Enabled = false;
            this.btnTamanhoLetraBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTamanhoLetraBtn.Location = new System.Drawing.Point(9, 13);
            this.btnTamanhoLetraBtn.Name = "btnTamanhoLetraBtn";
            this.btnTamanhoLetraBtn.Size = new System.Drawing.Size(220, 85);
            this.btnTamanhoLetraBtn.TabIndex = 34;
            this.btnTamanhoLetraBtn.Text = "A B C D E";
            this.btnTamanhoLetraBtn.UseVisualStyleBackColor = true;
            // 
            // btnCorLetra
            // 
            this.btnCorLetra.Location = new System.Drawing.Point(307, 173);
            this.btnCorLetra.Name = "btnCorLetra";
            this.btnCorLetra.Size = new System.Drawing.Size(121, 23);
            this.btnCorLetra.TabIndex = 4;
            this.btnCorLetra.UseVisualStyleBackColor = true;
            // 
            // btnCorFundo
            // 
            this.btnCorFundo.Location = new System.Drawing.Point(307, 130);
            this.btnCorFundo.Name = "btnCorFundo";
            this.btnCorFundo.Size = new System.Drawing.Size(121, 23);
            this.btnCorFundo.TabIndex = 3;
            this.btnCorFundo.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(335, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Cor da Letra";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(332, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Cor de Fundo";
            // 
            // tabComandosEmotiv
            // 
            this.tabComandosEmotiv.BackColor = System.Drawing.SystemColors.Control;
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv3);
            this.tabComandosEmotiv.Controls.Add(this.label1);
            this.tabComandosEmotiv.Controls.Add(this.label2);
            this.tabComandosEmotiv.Controls.Add(this.label3);
            this.tabComandosEmotiv.Controls.Add(this.label6);
            this.tabComandosEmotiv.Controls.Add(this.label5);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv10);
            this.tabComandosEmotiv.Controls.Add(this.label4);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv9);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv8);
            this.tabComandosEmotiv.Controls.Add(this.label8);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv7);
            this.tabComandosEmotiv.Controls.Add(this.label7);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv6);
            this.tabComandosEmotiv.Controls.Add(this.label12);
            this.tabComandosEmotiv.Controls.Add(this.label11);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv5);
            this.tabComandosEmotiv.Controls.Add(this.label10);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv4);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv0);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv1);
            this.tabComandosEmotiv.Controls.Add(this.cbxEmotiv2);
            this.tabComandosEmotiv.Location = new System.Drawing.Point(4, 22);
            this.tabComandosEmotiv.Name = "tabComandosEmotiv";
            this.tabComandosEmotiv.Padding = new System.Windows.Forms.Padding(3);
            this.tabComandosEmotiv.Size = new System.Drawing.Size(463, 208);
            this.tabComandosEmotiv.TabIndex = 1;
            this.tabComandosEmotiv.Text = "Comandos Emotiv";
            // 
            // tabComandosMouse
            // 
            this.tabComandosMouse.BackColor = System.Drawing.SystemColors.Control;
            this.tabComandosMouse.Controls.Add(this.ckbFixarMouse);
            this.tabComandosMouse.Controls.Add(this.label22);
            this.tabComandosMouse.Controls.Add(this.cbxClickDireito);
            this.tabComandosMouse.Controls.Add(this.label21);
            this.tabComandosMouse.Controls.Add(this.cbxClickEsquerdo);
            this.tabComandosMouse.Location = new System.Drawing.Point(4, 22);
            this.tabComandosMouse.Name = "tabComandosMouse";
            this.tabComandosMouse.Size = new System.Drawing.Size(463, 208);
            this.tabComandosMouse.TabIndex = 2;
            this.tabComandosMouse.Text = "Comandos Mouse";
            // 
            // ckbFixarMouse
            // 
            this.ckbFixarMouse.AutoSize = true;
            this.ckbFixarMouse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbFixarMouse.Location = new System.Drawing.Point(14, 19);
            this.ckbFixarMouse.Name = "ckbFixarMouse";
            this.ckbFixarMouse.Size = new System.Drawing.Size(83, 17);
            this.ckbFixarMouse.TabIndex = 0;
            this.ckbFixarMouse.Text = "Fixar Mouse";
            this.ckbFixarMouse.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "Click Direito";
            // 
            // cbxClickDireito
            // 
            this.cbxClickDireito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClickDireito.FormattingEnabled = true;
            this.cbxClickDireito.Location = new System.Drawing.Point(95, 74);
            this.cbxClickDireito.Name = "cbxClickDireito";
            this.cbxClickDireito.Size = new System.Drawing.Size(121, 21);
            this.cbxClickDireito.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "Click Esquerdo";
            // 
            // cbxClickEsquerdo
            // 
            this.cbxClickEsquerdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClickEsquerdo.FormattingEnabled = true;
            this.cbxClickEsquerdo.Location = new System.Drawing.Point(95, 47);
            this.cbxClickEsquerdo.Name = "cbxClickEsquerdo";
            this.cbxClickEsquerdo.Size = new System.Drawing.Size(121, 21);
            this.cbxClickEsquerdo.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(115, 279);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 12;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            // 
            // frmUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 314);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.cbxUsuario);
            this.Name = "frmUsuario";
            this.Text = "Configurações de Usuários";
            this.tabControl1.ResumeLayout(false);
            this.tabInformacoes.ResumeLayout(false);
            this.tabInformacoes.PerformLayout();
            this.tabLayout.ResumeLayout(false);
            this.tabLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoBordaBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoLetraBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTamanhoLetraTxt)).EndInit();
            this.tabComandosEmotiv.ResumeLayout(false);
            this.tabComandosEmotiv.PerformLayout();
            this.tabComandosMouse.ResumeLayout(false);
            this.tabComandosMouse.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbxUsuario;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.ComboBox cbxEmotiv0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxEmotiv10;
        private System.Windows.Forms.ComboBox cbxEmotiv9;
        private System.Windows.Forms.ComboBox cbxEmotiv8;
        private System.Windows.Forms.ComboBox cbxEmotiv7;
        private System.Windows.Forms.ComboBox cbxEmotiv6;
        private System.Windows.Forms.ComboBox cbxEmotiv5;
        private System.Windows.Forms.ComboBox cbxEmotiv4;
        private System.Windows.Forms.ComboBox cbxEmotiv3;
        private System.Windows.Forms.ComboBox cbxEmotiv2;
        private System.Windows.Forms.ComboBox cbxEmotiv1;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.TextBox txtApelidoUsuario;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabInformacoes;
        private System.Windows.Forms.TabPage tabComandosEmotiv;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtNascimento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtNomeTerapeuta;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtNomeCompleto;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTempoVarredura;
        private System.Windows.Forms.TabPage tabComandosMouse;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbxClickDireito;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbxClickEsquerdo;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.TabPage tabLayout;
        private System.Windows.Forms.Button btnTamanhoLetraBtn;
        private System.Windows.Forms.Button btnCorLetra;
        private System.Windows.Forms.Button btnCorFundo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox ckbFixarMouse;
        private System.Windows.Forms.TextBox txtTamanhoLetraTxt;
        private System.Windows.Forms.TrackBar trkTamanhoLetraTxt;
        private System.Windows.Forms.TrackBar trkTamanhoLetraBtn;
        private System.Windows.Forms.TrackBar trkTamanhoBordaBtn;
        private System.Windows.Forms.Button btnTamanhoBordaBtn;
        private System.Windows.Forms.CheckBox ckbVocalizarPalavra;
        private System.Windows.Forms.CheckBox ckbVocalizarLetra;
    }
}
