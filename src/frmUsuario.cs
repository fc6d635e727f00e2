/*
 * A Windows Forms dialog for browsing, creating, editing and deleting user profiles, each with
 * personal data, layout settings and the action bound to each Emotiv expression and mouse click.
 * The caller must pass the main form through setFrmPrincipal before the form loads, because Load
 * takes the current profile, the profile list and the database connection from it. Load fills the
 * user combo box in list order, and every selection change copies the matching profile into the
 * controls. Novo enters new-profile mode, marked by txtApelidoUsuario being editable. Salvar
 * inserts or updates according to that mode, Excluir deletes the selected profile's rows, and
 * Fechar asks before leaving an unsaved new profile.
 */
using FraseForm.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FraseForm
{
    public partial class frmUsuario : Form
    {
        /// <summary>
        /// Read in Load and in selecionarUsuario, so it must be set through setFrmPrincipal before
        /// the form is shown.
        /// </summary>
        private frmPrincipal frmPrincipal;
        /// <summary>
        /// Profile that is currently shown; colour changes and the edit branch of Salvar write into
        /// this object, and Excluir and the updates use its ids.
        /// </summary>
        private Usuario usuario;
        /// <summary>
        /// Index i of this list and item i of cbxUsuario always describe the same profile; Load,
        /// Excluir and Salvar change both together to keep that pairing.
        /// </summary>
        private List<Usuario> lstUsuario;
        /// <summary>
        /// Taken from frmPrincipal in Load; acaoExcluir replaces it with a new DBConnect, and later
        /// saves use that new object.
        /// </summary>
        private DBConnect db;

        /// <summary>
        /// A combo box's SelectedIndex is what gets stored, so the order of this array fixes the
        /// saved codes: for example, "Apagar" is saved as 2.
        /// </summary>
        private String[] acoesAplicacao = {"Inativo","Selecionar","Apagar","Pular Linha"};
        /// <summary>
        /// Position c matches usuario.getConfEmotiv(c) and the c-th number of the confEmotiv string
        /// built in Salvar.
        /// </summary>
        private ComboBox[] arCbxEmotiv = new ComboBox[11];
        private ComboBox[] arCbxMouse = new ComboBox[2];

        public frmUsuario()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.frmUsuario_Load);

            // Collecting the designer's combo boxes in arrays lets loading, resetting and saving
            // walk them by index instead of naming each one.
            arCbxEmotiv[0] = cbxEmotiv0;
            arCbxEmotiv[1] = cbxEmotiv1;
            arCbxEmotiv[2] = cbxEmotiv2;
            arCbxEmotiv[3] = cbxEmotiv3;
            arCbxEmotiv[4] = cbxEmotiv4;
            arCbxEmotiv[5] = cbxEmotiv5;
            arCbxEmotiv[6] = cbxEmotiv6;
            arCbxEmotiv[7] = cbxEmotiv7;
            arCbxEmotiv[8] = cbxEmotiv8;
            arCbxEmotiv[9] = cbxEmotiv9;
            arCbxEmotiv[10] = cbxEmotiv10;

            arCbxMouse[0] = cbxClickEsquerdo;
            arCbxMouse[1] = cbxClickDireito;
            
            // Every Emotiv and mouse combo box gets the same four actions, so indices 0 to 3 mean
            // the same action everywhere.
            for (int i = 0; i < arCbxEmotiv.Length; i++)
            {
                arCbxEmotiv[i].Items.AddRange(acoesAplicacao);
            }
            for (int i = 0; i < arCbxMouse.Length; i++)
            {
                arCbxMouse[i].Items.AddRange(acoesAplicacao);
            }
            cbxUsuario.SelectedIndexChanged += new System.EventHandler(this.selecionarUsuario);
            this.trkTamanhoLetraBtn.ValueChanged += new System.EventHandler(this.acaoTrkTamanhoBtn);
            this.trkTamanhoBordaBtn.ValueChanged += new System.EventHandler(this.acaoTrkTamanhoBorda);
            this.trkTamanhoLetraTxt.ValueChanged += new System.EventHandler(this.acaoTrkTamanhoText);
            this.btnCorFundo.Click += new System.EventHandler(this.mudarCorFundo);
            this.btnCorLetra.Click += new System.EventHandler(this.mudarCorLetra);
            this.btnNovo.Click += new System.EventHandler(this.acaoNovo);
            this.btnExcluir.Click += new System.EventHandler(this.acaoExcluir);
            this.btnSalvar.Click += new System.EventHandler(this.acaoSalvar);
            this.btnFechar.Click += new System.EventHandler(this.acaoFechar);
        }

        private void frmUsuario_Load(object sender, EventArgs e)
        {
            // If setFrmPrincipal was not called, frmPrincipal is null here and this line throws.
            usuario = this.frmPrincipal.getUsuario();
            lstUsuario = this.frmPrincipal.getListUsuario();
            db = this.frmPrincipal.getDB();

            // Items are added in list order, so combo index l matches list index l. Setting
            // SelectedIndex inside the loop fires selecionarUsuario at once, which is valid
            // because item l already exists. If two profiles share the current nickname, the later
            // one ends up selected.
            for (int l = 0; l < lstUsuario.Count; l++)
            {
                cbxUsuario.Items.Add(lstUsuario[l].getApelidoUsuario());

                if (usuario.getApelidoUsuario() == lstUsuario[l].getApelidoUsuario())
                {
                    cbxUsuario.SelectedIndex = l;
                }
            }
        }

        public void selecionarUsuario(object sender, EventArgs e)
        {

            // Runs whenever the selection changes, including when Load and Excluir set
            // SelectedIndex. The list and the combo box are kept at the same positions, so the
            // selected index also picks the Usuario. The chosen profile is pushed back to
            // frmPrincipal right away, before anything is saved. Removing the selected entry
            // (Excluir) leaves no selection until the first remaining one is chosen.
            if (cbxUsuario.SelectedIndex < 0)
            {
                return;
            }
            usuario = lstUsuario[cbxUsuario.SelectedIndex];
            this.frmPrincipal.setUsuario(usuario);

            txtApelidoUsuario.Text = usuario.getApelidoUsuario();
            txtNomeCompleto.Text = usuario.getNomeCompleto();
            txtNomeTerapeuta.Text = usuario.getNomeTerapeuta();
            dtNascimento.Value = usuario.getDataNascimento();
            txtTempoVarredura.Text = usuario.getTmpVarredura().ToString();
            ckbVocalizarLetra.Checked = usuario.getVocalizarLetra();
            ckbVocalizarPalavra.Checked = usuario.getVocalizarPalavra();
            // TrackBar.Value throws when outside Minimum..Maximum (1–15 here, 1–13 for the text
            // bar, 1–25 for the border bar), so stored sizes must lie in those ranges. Each change
            // also fires the handler that redraws the preview.
            this.trkTamanhoLetraBtn.Value = Convert.ToInt32(usuario.getTamanhoLetraBtn());
            this.trkTamanhoLetraTxt.Value = Convert.ToInt32(usuario.getTamanhoLetraTxt());

            this.trkTamanhoBordaBtn.Value = usuario.getTamanhoBordaBtn();
            this.btnCorLetra.BackColor = usuario.getCorLetra();
            this.btnCorFundo.BackColor = usuario.getCorFundo();

            for (int c = 0; c < arCbxEmotiv.Length; c++)
            {
                // Stored codes must be -1 to 3, the valid indices of the four action items; a
                // larger value makes the combo box throw.
                arCbxEmotiv[c].SelectedIndex = usuario.getConfEmotiv(c);
            }
            for (int c = 0; c < arCbxMouse.Length; c++)
            {
                arCbxMouse[c].SelectedIndex = usuario.getConfMouse(c);
            }
            ckbFixarMouse.Checked = usuario.getFixarMouse();
        }

        /// <summary>
        /// Adds the track bar value to the base size of 18.25 points: a value of 5 gives a
        /// 23.25-point preview. The new Font takes only the family, so the style becomes regular.
        /// </summary>
        public void acaoTrkTamanhoBtn(object o, EventArgs e)
        {
            btnTamanhoLetraBtn.Font = new Font(btnTamanhoLetraBtn.Font.FontFamily, 18.25F + trkTamanhoLetraBtn.Value);
        }

        public void acaoTrkTamanhoBorda(object o, EventArgs e)
        {
            // The border width is in pixels, from 1 to 25, and shows only because the designer
            // gave this preview button a flat style.
            btnTamanhoBordaBtn.FlatAppearance.BorderSize = trkTamanhoBordaBtn.Value;
        }

        public void acaoTrkTamanhoText(object o, EventArgs e)
        {
            txtTamanhoLetraTxt.Font = new Font(txtTamanhoLetraTxt.Font.FontFamily, 18.25F + trkTamanhoLetraTxt.Value);
        }

        /// <summary>
        /// Editable nickname is the new-profile marker checked by Salvar, Fechar and the colour
        /// handlers; the user combo box is locked until Salvar ends the mode. Therapist, birth
        /// date, vocalize boxes and the track bars are not reset and keep the values of the profile
        /// shown before.
        /// </summary>
        public void acaoNovo(object sender, EventArgs e)
        {
            this.txtApelidoUsuario.ReadOnly = false;
            this.cbxUsuario.Enabled = false;

            txtApelidoUsuario.Text = "";
            txtNomeCompleto.Text = "";

            txtTempoVarredura.Text = "1500";

            ckbFixarMouse.Checked = false;

            // Defaults for a new profile: a light gray background with full alpha and black
            // letters.
            btnCorFundo.BackColor = Color.FromArgb(240, 240, 240);
            btnCorLetra.BackColor = Color.Black;

            for (int c = 0; c < arCbxEmotiv.Length; c++)
            {
                arCbxEmotiv[c].SelectedIndex = 0;
            }
            for (int c = 0; c < arCbxMouse.Length; c++)
            {
                arCbxMouse[c].SelectedIndex = 0;
            }

            tabControl1.SelectTab(0);
        }

        public void mudarCorFundo(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnCorFundo.BackColor = colorDialog1.Color;
                // The colour is written to the in-memory profile right away, except in new-profile
                // mode, where usuario is still the profile shown before. It reaches the database
                // only when saved.
                if (this.txtApelidoUsuario.ReadOnly)
                {
                    usuario.setCorFundo(colorDialog1.Color);
                }
            }
        }
        public void mudarCorLetra(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnCorLetra.BackColor = colorDialog1.Color;
                if (this.txtApelidoUsuario.ReadOnly)
                {
                    usuario.setCorLetra(colorDialog1.Color);
                }
            }
        }

        public void acaoExcluir(object sender, EventArgs e)
        {
            // Builds a new connection object, which then replaces the one taken from frmPrincipal.
            db = new DBConnect();

            MySql.Data.MySqlClient.MySqlDataReader select = db.selectQuery("select * from usuario where idUsuario = " + usuario.getIdUsuario());

            //Verificar se existe registro para deletar
            if (select.HasRows)
            {
                // The connection is closed on both paths before anything else runs against the
                // database.
                db.CloseConnection();
                
                // Removes the usuario row, its configuracao row and both history tables' rows for
                // this id, in that order.
                db.executarQuery("delete from usuario where idUsuario = " + usuario.getIdUsuario());
                db.executarQuery("delete from configuracao where idConfiguracao = " + usuario.getIdConfiguracao());
                db.executarQuery("delete from historico_resumido where idUsuario = " + usuario.getIdUsuario());
                db.executarQuery("delete from historico_completo where idUsuario = " + usuario.getIdUsuario());

                // The list entry goes first, while SelectedIndex still points at the deleted
                // profile; removing the combo item afterwards clears the selection.
                lstUsuario.RemoveAt(cbxUsuario.SelectedIndex);
                cbxUsuario.Items.RemoveAt(cbxUsuario.SelectedIndex);

            }
            else
            {
                db.CloseConnection();
            }

            // Removing the selected entry left no selection, so this shows the first remaining
            // profile, if one is left.
            if (cbxUsuario.Items.Count > 0)
            {
                cbxUsuario.SelectedIndex = 0;
            }
            tabControl1.SelectTab(0);
        }

        public void acaoSalvar(object sender, EventArgs e)
        {
            String confEmotiv = "";
            String confMouse = "";
            int[] arrayEmotiv = new int[arCbxEmotiv.Length];
            int[] arrayMouse = new int[arCbxMouse.Length];
            long idConfiguracao, idUsuario;

            // Checked before anything is built, so the later Int32.Parse calls on this text cannot
            // fail.
            if (!Int32.TryParse(txtTempoVarredura.Text, out _))
            {
                MessageBox.Show("Informe o tempo de varredura em milissegundos.");
                return;
            }

            // Joins the 11 Emotiv indices with semicolons, for example "1;0;0;2;0;0;0;0;0;0;3";
            // the same values also go into arrayEmotiv for the in-memory profile.
            for (int i = 0; i < arCbxEmotiv.Length; i++)
            {
                if (i > 0)
                {
                    confEmotiv += ";";
                }
                confEmotiv += arCbxEmotiv[i].SelectedIndex;
                arrayEmotiv[i] = arCbxEmotiv[i].SelectedIndex;
            }

            // Left click then right click, for example "0;1".
            confMouse = arCbxMouse[0].SelectedIndex + ";" + arCbxMouse[1].SelectedIndex;
            arrayMouse[0] = arCbxMouse[0].SelectedIndex;
            arrayMouse[1] = arCbxMouse[1].SelectedIndex;

            //Verificar se esta criando um novo usuario
            if (!this.txtApelidoUsuario.ReadOnly) //txtApelidoUsuario = true, estou criando um novo usuario
            {   
                //Criar configuracao
                idConfiguracao = db.executarQuery("insert into configuracao (confEmotiv, tempoVarredura, corFundo, CorLetra, fixarMouse,confMouse, tamanhoLetraBtn, tamanhoLetraTxt, tamanhoBordaBtn, vocalizarLetra, vocalizarPalavra)" +
                                   "values ('" + confEmotiv + "'," + Int32.Parse(txtTempoVarredura.Text) + "," + btnCorFundo.BackColor.ToArgb() + "," + btnCorLetra.BackColor.ToArgb() + "," + ckbFixarMouse.Checked + ",'" + confMouse + "'," + trkTamanhoLetraBtn.Value + "," + trkTamanhoLetraTxt.Value +"," + trkTamanhoBordaBtn.Value + "," + ckbVocalizarLetra.Checked + "," + ckbVocalizarPalavra.Checked +")");

                //Criar usuario
                idUsuario = db.executarQuery("insert into usuario (idConfiguracao, nomeCompleto, dataNascimento, apelidoUsuario, nomeTerapeuta)" +
                    "values (" + idConfiguracao + ",'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtNomeCompleto.Text) + "','" + dtNascimento.Value.ToString("yyyy-MM-dd") + "','" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtApelidoUsuario.Text) + "','" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtNomeTerapeuta.Text) + "')");
                
                // The configuracao row is inserted first so its returned id can be written into
                // the usuario row. Colours are stored as signed ARGB ints (opaque black is
                // -16777216), and checkbox states are written as True or False.
                this.txtApelidoUsuario.ReadOnly = true;
                this.cbxUsuario.Enabled = true;

                // The new profile is added to the list before its nickname goes into the combo
                // box, so their indices still match. Selecting the last item fires
                // selecionarUsuario, which makes the new profile current in this form and in
                // frmPrincipal.
                lstUsuario.Add(new Usuario((int)idUsuario, (int)idConfiguracao, txtApelidoUsuario.Text, txtNomeCompleto.Text, dtNascimento.Value.Date,  
                    txtNomeTerapeuta.Text, Int32.Parse(txtTempoVarredura.Text), ckbVocalizarLetra.Checked, ckbVocalizarPalavra.Checked,
                    arrayEmotiv, ckbFixarMouse.Checked, arrayMouse, btnCorFundo.BackColor, btnCorLetra.BackColor, trkTamanhoLetraBtn.Value, trkTamanhoLetraTxt.Value, trkTamanhoBordaBtn.Value));

                cbxUsuario.Items.Add(lstUsuario[lstUsuario.Count - 1].getApelidoUsuario());
                cbxUsuario.SelectedIndex = cbxUsuario.Items.Count - 1;
            }
            else //editar dados de usuário existente
            {
                usuario.setNomeCompleto(txtNomeCompleto.Text);
                usuario.setDataNascimento(dtNascimento.Value.Date);
                usuario.setNomeTerapeuta(txtNomeTerapeuta.Text);
                usuario.setTmpVarredura(Int32.Parse(txtTempoVarredura.Text));
                // The scan time is saved both as the current value and as the default value.
                usuario.setTmpVarreduraPadrao(Int32.Parse(txtTempoVarredura.Text));
                usuario.setVocalizarLetra(ckbVocalizarLetra.Checked);
                usuario.setVocalizarPalavra(ckbVocalizarPalavra.Checked);
                usuario.setConfEmotiv(arrayEmotiv);
                // Rebuilds each colour from its ARGB value, so the profile holds the plain colour
                // value instead of the Color object taken from the button.
                usuario.setCorFundo(Color.FromArgb(btnCorFundo.BackColor.ToArgb()));
                usuario.setCorLetra(Color.FromArgb(btnCorLetra.BackColor.ToArgb()));
                usuario.setFixarMouse(ckbFixarMouse.Checked);
                usuario.setConfMouse(arrayMouse);

                usuario.setTamanhoLetraBtn(trkTamanhoLetraBtn.Value);
                usuario.setTamanhoLetraTxt(trkTamanhoLetraTxt.Value);
                usuario.setTamanhoBordaBtn(trkTamanhoBordaBtn.Value);


                // fixarMouse is written here as 1 or 0, while the two vocalize flags are written
                // as True or False.
                db.executarQuery("update configuracao set confEmotiv = '" + confEmotiv + "', tempoVarredura = " + Int32.Parse(txtTempoVarredura.Text) +"," +
                    "corFundo = " + btnCorFundo.BackColor.ToArgb() + ", corLetra =" + btnCorLetra.BackColor.ToArgb() +
                    ", fixarMouse = " + Convert.ToInt32(ckbFixarMouse.Checked).ToString() + ", confMouse = '" + confMouse +
                    "', tamanhoLetraBtn =" + trkTamanhoLetraBtn.Value +", tamanhoLetraTxt = " + trkTamanhoLetraTxt.Value +
                    ", tamanhoBordaBtn = " + trkTamanhoBordaBtn.Value + ", vocalizarLetra = " + ckbVocalizarLetra.Checked +
                    ", vocalizarPalavra = " + ckbVocalizarPalavra.Checked +
                    " where idConfiguracao = " + usuario.getIdConfiguracao());

                // The nickname is never updated. The birth date is written as yyyy-MM-dd, as in the
                // insert.
                db.executarQuery("update usuario set nomeCompleto = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtNomeCompleto.Text) + "', dataNascimento = '" + dtNascimento.Value.ToString("yyyy-MM-dd") +
                                 "', nomeTerapeuta = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtNomeTerapeuta.Text) + "' where idUsuario = " + usuario.getIdUsuario());
            }
        }

        public void acaoFechar(object sender, EventArgs e)
        {
            
            // The question appears only in new-profile mode; answering No keeps the dialog open so
            // the new profile can still be saved.
            if(!this.txtApelidoUsuario.ReadOnly){
                DialogResult result = MessageBox.Show("Deseja cancelar a criação do novo usuário?", "Novo Usuário", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                if(result == DialogResult.No){
                    return;
                }
            }

            // Closing returns OK whether or not anything was saved.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        public void setFrmPrincipal(frmPrincipal frmPrincipal)
        {
            this.frmPrincipal = frmPrincipal;
        }

        /// <summary>
        /// Keeps the caller's list reference; Load later assigns lstUsuario again from
        /// frmPrincipal.getListUsuario().
        /// </summary>
        public void setLstUsuario(ref List<Usuario> lstUsuario)
        {
            this.lstUsuario = lstUsuario;
        }
    }
}
