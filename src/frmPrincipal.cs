/*
 * Drives a scanning keyboard. A timer moves focus across six buttons that hold letter groups. The
 * first selection spreads one group's letters over the buttons, and the second selection inserts
 * the chosen letter before the "_" cursor at the end of txtbFrases. Erase and line-break actions
 * share the counters and the strCaracterOld flag with selection, and every action appends to
 * logCompleto. That log is saved to historico_completo on each scan step, and a summary row is
 * written on disconnect. The constructor must fill arrayBtn, load users and then start the clock,
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FraseForm
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Index into arrayBtn of the focused button, 0 to 5. varreduraAutomatica advances it, and
        /// acaoSelecionar reads it to pick a group or a letter.
        /// </summary>
        private int btnFocus;
        /// <summary>
        /// Group row that was focused when a group was opened. inicializaBotoes(btnFocusOld) sends
        /// the scan back there after a letter is picked or an erase.
        /// </summary>
        private int btnFocusOld;
        /// <summary>
        /// False while the buttons show letter groups and true while they show the single letters
        /// of one group. The select, erase and line-break actions all branch on it.
        /// </summary>
        private bool btnClick;
        private bool firstEmoState;
        private DateTime tempoInicio;
        private DateTime tempoFinal;
        /// <summary>
        /// Letters inserted. Picking the letter that was just erased takes one back, together with
        /// one letter error.
        /// </summary>
        private int nrAcertos;
        private int nrErrosLetras;
        private int nrErrosQuebraLinha;
        private int nrPalavras;
        /// <summary>
        /// Session event log, with each event ending in ';'. The markers are '|' for an aux-button
        /// click, '&gt;' for a selection, '&lt;' for an erase and '/' for a line break.
        /// </summary>
        private string logCompleto = "";
        /// <summary>
        /// Row id in historico_completo for this session. While it is 0, the next save inserts a
        /// row and stores the returned id; otherwise it updates that row.
        /// </summary>
        private long lastIDHistoricoCompleto = 0;

        /// <summary>
        /// Text of the last erased character, or "$" for an erased line break. Entering the same
        /// thing again undoes the error counts once and clears it.
        /// </summary>
        private string strCaracterOld = "";
        /// <summary>
        /// Five space-separated groups. Only the last has six items, which is why arrayBtn holds a
        /// sixth button that is shown only for that group.
        /// </summary>
        private string[] strAlfabeto = { "A B C D E", "F G H I J", "K L M N O", "P Q R S T", "U V W X Y Z" };
        private Button[] arrayBtn = new Button[6];

        /// <summary>
        /// Set from the connect result. acaoDesconectar does nothing while it is false, so no
        /// summary row is written for a session that never connected.
        /// </summary>
        private bool isConnected = false;

        private DBConnect db;
        private MySqlDataReader dbResult;
        private List<Usuario> lstUsuario;

        private SintetizadorVoz sintetizadorVoz;
        private int lastConnect;

        /// <summary>
        /// Active user, set to the first loaded row at startup. It supplies the scan time, colours,
        /// font offsets, border size and voice flags.
        /// </summary>
        private Usuario usuario;

        //Relógio
        private ControladorTempo controladorTempo;

        /// <summary>
        /// Receives this form through emoSetFrm before each connect, and its events are pumped on
        /// every timer tick.
        /// </summary>
        private EmoSDK emoSDK = new EmoSDK();

        /// <summary>
        /// arrayBtn must be filled before inicializaBotoes(0) indexes it. The GotFocus handlers are
        /// attached after that call, and obteveFoco reads usuario, which inicializaUsuarios sets
        /// only later. inicializaRelogio reads the user's scan time, so it runs after the users are
        /// loaded.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
            arrayBtn[0] = btnLetras1;
            arrayBtn[1] = btnLetras2;
            arrayBtn[2] = btnLetras3;
            arrayBtn[3] = btnLetras4;
            arrayBtn[4] = btnLetras5;
            arrayBtn[5] = btnLetras6;

            btnAux1.Text = "Selecionar";
            btnAux2.Text = "Apagar";
            btnAux3.Text = "Pular Linha";

            btnAux1.Font = new System.Drawing.Font(btnAux1.Font, FontStyle.Bold);
            btnAux2.Font = new System.Drawing.Font(btnAux2.Font, FontStyle.Bold);
            btnAux3.Font = new System.Drawing.Font(btnAux3.Font, FontStyle.Bold);

            inicializaBotoes(0);

            btnAux1.Click += new System.EventHandler(this.btnAcaoSelecionar);
            btnAux2.Click += new System.EventHandler(this.btnAcaoApagar);
            btnAux3.Click += new System.EventHandler(this.btnAcaoQuebraLinha);
            
            // All six letter buttons take key input and focus highlighting, the hidden sixth one
            // included.
            for (int i = 0; i < arrayBtn.Length; i++)
            {
                arrayBtn[i].KeyPress += new KeyPressEventHandler(this.btnAcaoTeclado);
                arrayBtn[i].GotFocus += new EventHandler(this.obteveFoco);
            }

            tsMenuAumentarVel.Click += new System.EventHandler(this.aumentarVelocidade);
            tsMenuDiminuirVel.Click += new System.EventHandler(this.diminuirVelocidade);
            tsMenuVelPadrao.Click += new System.EventHandler(this.btnVelocidadePadrao);
            tsMenuUsuarios.Click += new System.EventHandler(this.mostrarFrmUsuarios);            
            tsMenuSair.Click += new System.EventHandler(this.btnSair);

            // The three connect items share one handler, which tells them apart by sender.
            tsMenuConEmotiv.Click += new System.EventHandler(this.btnConexao);
            tsMenuConCompose.Click += new System.EventHandler(this.btnConexao);
            tsMenuConControlPanel.Click += new System.EventHandler(this.btnConexao);
            tsMenuDesconectar.Click += new System.EventHandler(this.btnDesconectar);

            trkTempoVarredura.ValueChanged += new EventHandler(this.acaoTrkTempoVarredura);

            // Closing the window goes through acaoDesconectar, so a connected session is saved
            // before exit.
            this.FormClosed += new FormClosedEventHandler(this.acaoFechar);

            sintetizadorVoz = new SintetizadorVoz();

            // Any failure while loading users or starting the clock shows a message and ends the
            // process.
            try
            {
                inicializaUsuarios();
                inicializaRelogio();

            }
            catch (MySqlException e)
            {
                MessageBox.Show("Error Mysql : " + e.Message);
                Environment.Exit(0);
                
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Ex: " + e.Message);
                Environment.Exit(0);
            
            }
                        
        }

        /// <summary>
        /// Returns to the group level. It clamps the index to at most 5, stores it, focuses that
        /// button, writes the five groups back and hides the sixth button. It also clears btnClick,
        /// which is how both the letter pick and the cancel paths leave the letter level.
        /// </summary>
        private void inicializaBotoes (int btnFocus)
        {
            if (btnFocus > 5)
            {
                Console.WriteLine("Acao: InicializaBotoes - Maior que 5");
                btnFocus = 5;

            }

            // The parameter hides the field, so the clamped value is stored through this.
            this.btnFocus = btnFocus;

            arrayBtn[btnFocus].Focus();

            btnClick = false;

            arrayBtn[0].Text = strAlfabeto[0];
            arrayBtn[1].Text = strAlfabeto[1];
            arrayBtn[2].Text = strAlfabeto[2];
            arrayBtn[3].Text = strAlfabeto[3];
            arrayBtn[4].Text = strAlfabeto[4];

            // The group level has five items, so the sixth button is blanked and disabled until
            // acaoSelecionar opens a six-letter group.
            arrayBtn[5].Text = "";

            arrayBtn[5].Visible = false;
            arrayBtn[5].Enabled = false;

        }

        /// <summary>
        /// Reads every user joined with its configuration and builds one Usuario per row from the
        /// column text. Any value that fails to parse throws up to the constructor, which exits.
        /// When the table has no rows, a built-in user using the button's current colours is added,
        /// so lstUsuario[0] always exists before usuario is taken from it.
        /// </summary>
        private void inicializaUsuarios()
        {
            try
            {
                db = new DBConnect();
                lstUsuario = new List<Usuario>();

                dbResult = db.selectQuery("select * from usuario left join configuracao on usuario.idConfiguracao=configuracao.idConfiguracao");
                                              
                if (dbResult.HasRows)
                {
                    
                    while (dbResult.Read())
                    {
                        // Both settings are ';'-separated integer lists; for example, "1;0;3"
                        // becomes {1, 0, 3}.
                        String[] strConfEmotiv = dbResult["confEmotiv"].ToString().Split(';');
                        String[] strConfMouse = dbResult["confMouse"].ToString().Split(';');
                        int[] arrayConfEmotiv = new int[strConfEmotiv.Length];
                        int[] arrayConfMouse = new int[strConfMouse.Length];

                        for (int i =0 ;i < strConfEmotiv.Length; i++)
                        {
                            arrayConfEmotiv[i] = int.Parse(strConfEmotiv[i]);
                        }                        
                        for (int i = 0; i < strConfMouse.Length; i++)
                        {
                            arrayConfMouse[i] = int.Parse(strConfMouse[i]);
                        }

                        // The arguments must stay in the order of Usuario's constructor. Colours
                        // are stored as ARGB integers and rebuilt with Color.FromArgb.
                        lstUsuario.Add(new Usuario(int.Parse(dbResult["idUsuario"].ToString()), int.Parse(dbResult["idConfiguracao"].ToString()), dbResult["apelidoUsuario"].ToString(),
                            dbResult["nomeCompleto"].ToString(), DateTime.Parse(dbResult["dataNascimento"].ToString()), dbResult["nomeTerapeuta"].ToString(), int.Parse(dbResult["tempoVarredura"].ToString()),
                            bool.Parse(dbResult["vocalizarLetra"].ToString()), bool.Parse(dbResult["vocalizarPalavra"].ToString()),
                            arrayConfEmotiv, bool.Parse(dbResult["fixarMouse"].ToString()), arrayConfMouse,
                            Color.FromArgb(int.Parse(dbResult["corFundo"].ToString())), Color.FromArgb(int.Parse(dbResult["corLetra"].ToString())), 
                            float.Parse(dbResult["tamanhoLetraBtn"].ToString()), float.Parse(dbResult["tamanhoLetraTxt"].ToString()), 
                            int.Parse(dbResult["tamanhoBordaBtn"].ToString())));
                    }

                }
                else
                {
                    int[] arrayConfEmotiv = { 1, 0, 3, 0, 2, 0, 0, 0, 0, 0, 0 };
                    int[] arrayConfMouse = { 0, 0 };
                    lstUsuario.Add(new Usuario(0, 0, "Sem Banco", "Sem Banco", new DateTime(1991, 06, 13), " ", 1200, true, true,
                        arrayConfEmotiv, false, arrayConfMouse,
                        btnLetras1.BackColor, btnLetras1.ForeColor, 18.25f, 18.25f, 1));
                }
                db.CloseConnection();

                // The first loaded user becomes the active one, and configurarTela applies that
                // user's look right away.
                usuario = lstUsuario[0];

                configurarTela();
            }
            catch (MySqlException sqle)
            {
                throw sqle;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The tick interval comes from the IntervaloRelogio setting. ControladorTempo gets both
        /// that interval and the user's scan time, and it starts with counting blocked.
        /// </summary>
        private void inicializaRelogio()
        {            
            tmrRelogio.Interval = Utils.GetIntSetting("IntervaloRelogio");
            tmrRelogio.Enabled = true;

            this.controladorTempo = new ControladorTempo(this.tmrRelogio.Interval, usuario.getTmpVarredura());            
            this.controladorTempo.BloquearContagem();
        }

        /// <summary>
        /// Run on disconnect, so the scan clock stops and starts from zero next time.
        /// </summary>
        private void encerraRelogio()
        {
            this.controladorTempo.BloquearContagem();
            this.controladorTempo.ReiniciarContagem();
        }

        /// <summary>
        /// The aux buttons prefix a '|' before the shared action, while the keyboard path in
        /// btnAcaoTeclado does not. This lets the log tell the two input paths apart.
        /// </summary>
        public void btnAcaoSelecionar(object sender, EventArgs e)
        {
            this.logCompleto += "|";
            acaoSelecionar();
        }

        public void btnAcaoApagar(object sender, EventArgs e)
        {
            this.logCompleto += "|";
            acaoApagar();
        }

        public void btnAcaoQuebraLinha(object sender, EventArgs e)
        {
            this.logCompleto += "|";
            acaoQuebraLinha();
        }

        /// <summary>
        /// Maps keys to actions: Escape disconnects, code 16 selects, Backspace erases and space
        /// breaks the line. Every other key is ignored.
        /// </summary>
        public void btnAcaoTeclado(object o, KeyPressEventArgs e)
        {
          if (e.KeyChar == 27)
          {
              acaoDesconectar();
              return;
          }
          if (e.KeyChar == 16)
          {
              acaoSelecionar();
              return;
          }
          if (e.KeyChar == 8)
          {
              acaoApagar();
              return;
          }
          if (e.KeyChar == 32)
          {
              acaoQuebraLinha();
              return;
          }

        }

        /// <summary>
        /// Resets all six borders to 1px black, then gives the focused button the user's border
        /// size in red. Borders show because configurarTela sets FlatStyle.Flat.
        /// </summary>
        public void obteveFoco(object o,EventArgs e)
        {
            for (int i = 0; i < arrayBtn.Count(); i++)
            {
                arrayBtn[i].FlatAppearance.BorderSize = 1;
                arrayBtn[i].FlatAppearance.BorderColor = Color.Black;
            }         
            ((Button)o).FlatAppearance.BorderSize = usuario.getTamanhoBordaBtn();
            ((Button)o).FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// User font sizes are offsets added to 18.25; for example, an offset of 2 gives 20.25.
        /// Colours go only to the six letter buttons, while fonts also go to the aux buttons and
        /// the text box.
        /// </summary>
        public void configurarTela()
        {
            for (int i = 0; i < arrayBtn.Length; i++)
            {                                
                arrayBtn[i].FlatStyle = FlatStyle.Flat;                
                arrayBtn[i].Font = new Font(arrayBtn[i].Font.FontFamily, 18.25f + usuario.getTamanhoLetraBtn() );
                arrayBtn[i].BackColor = usuario.getCorFundo();
                arrayBtn[i].ForeColor = usuario.getCorLetra();            
            }

            btnAux1.Font = new Font (btnAux1.Font.FontFamily, 18.25f + usuario.getTamanhoLetraBtn());
            btnAux2.Font = new Font(btnAux2.Font.FontFamily, 18.25f + usuario.getTamanhoLetraBtn());
            btnAux3.Font = new Font(btnAux3.Font.FontFamily, 18.25f + usuario.getTamanhoLetraBtn());

            txtbFrases.Font = new Font(txtbFrases.Font.FontFamily, 18.25f + usuario.getTamanhoLetraTxt());

            lblTmpVarredura.Text = "Varredura " + usuario.getTmpVarredura() + " ms";

        }

        /// <summary>
        /// Works in two steps. At the group level it logs the group, copies its letters onto the
        /// first buttons and switches to the letter level with focus on button 0. At the letter
        /// level it inserts the focused letter, may speak it, returns to the group row and counts a
        /// hit.
        /// </summary>
        public void acaoSelecionar()
        {
            if (!btnClick)
            {
                // The group entry holds elapsed time, then '_', the current clock time, '_' and
                // the group index.
                logCompleto += ">" + controladorTempo.getTempoDecorrido() + "_" + DateTime.Now + "_" + btnFocus + ";";
                                
                int nrCharacters = strAlfabeto[btnFocus].Split(' ').Length;

                string[] characters = strAlfabeto[btnFocus].Split(' ');

                //Logica para identificar o numero de caracteres e ajustar o botao 6 caso esteja vazio.
                for (int i = 0; i < nrCharacters; i++)
                {                   
                    arrayBtn[i].Text = characters[i];
                }

                // For example, group 4 "U V W X Y Z" has six letters, so the sixth button is shown
                // and made reachable by the scan.
                if (nrCharacters == 6)
                {
                    arrayBtn[5].Visible = true;
                    arrayBtn[5].Enabled = true;
                }

                btnClick = true;

                // Keeps the group row so that a pick or an erase can return to it.
                btnFocusOld = btnFocus;
                btnFocus = 0;
                arrayBtn[btnFocus].Focus();
            }
            else
            {
                // Picking the same letter that was just erased cancels that erase once: the error
                // count drops, and hits stay unchanged after the increment below.
                if (strCaracterOld == arrayBtn[btnFocus].Text)
                {
                    nrErrosLetras--;
                    nrAcertos--;
                    strCaracterOld = "";
                }
                 
                // A letter entry holds elapsed time, the letter and the button index with no
                // separators.
                logCompleto += ">" + controladorTempo.getTempoDecorrido() + arrayBtn[btnFocus].Text + btnFocus + ";";

                //Insere o caractere no ponto anterior ao caractere _
                txtbFrases.Text = txtbFrases.Text.Insert(txtbFrases.Text.Length - 1, arrayBtn[btnFocus].Text);

                if (usuario.getVocalizarLetra())
                {
                    sintetizadorVoz.Falar(arrayBtn[btnFocus].Text);
                }
                Console.WriteLine("Acao: Selecionar");
                inicializaBotoes(btnFocusOld);

                nrAcertos++;
            }

            // Every action restarts the countdown, so focus does not move right after a choice.
            controladorTempo.ReiniciarContagem();
        }

        /// <summary>
        /// Removes text only at the group level. At the letter level it skips the removal and
        /// serves as a cancel back to the group row. A length above 1 means something stands before
        /// the "_" cursor.
        /// </summary>
        public void acaoApagar()
        {
            if (!btnClick)
            {
                if (txtbFrases.Text.Length > 1)
                {
                    //Verifica se ultimo caractere carriage return
                    if (txtbFrases.Text.LastIndexOf("\r\n") >= 0 && txtbFrases.Text.LastIndexOf("\r\n") == txtbFrases.Text.Length - 3)
                    {
                        // Example: "OI\r\n_" has length 5 and its last "\r\n" sits at 2 = 5 - 3.
                        // Remove(2) leaves "OI", and adding "_" puts the cursor back on that line.
                        strCaracterOld = "$";
                        // Drops the line break together with the cursor after it, then puts the
                        // cursor back at the end of the line before.
                        txtbFrases.Text = txtbFrases.Text.Remove(txtbFrases.Text.Length - 3);
                        txtbFrases.Text = txtbFrases.Text + "_";
                        nrErrosQuebraLinha++;
                    }
                    else
                    {
                        //Obtem ultimo caractere e remove da caixa de texto.
                        strCaracterOld = txtbFrases.Text.Substring(txtbFrases.Text.Length - 2, 1);
                        txtbFrases.Text = txtbFrases.Text.Remove(txtbFrases.Text.Length - 2);
                        txtbFrases.Text = txtbFrases.Text + "_";
                        nrErrosLetras++;
                    }


                    // The erase entry holds elapsed time and the erased character, or "$" for a
                    // line break.
                    logCompleto += "<" + controladorTempo.getTempoDecorrido() + strCaracterOld + ";";
                }           
            
            }

            Console.WriteLine("Acao: Apagar");
            inicializaBotoes(btnFocusOld);

            controladorTempo.ReiniciarContagem();

        }

        /// <summary>
        /// Example: "OI_" loses its cursor and becomes "OI\r\n_". Lines is then {"OI", "_"}, so
        /// Lines[Length - 2] is the finished line that gets spoken. Each line break counts as one
        /// word.
        /// </summary>
        public void acaoQuebraLinha()
        {
            //Verifica se a caixa de texto possui caracteres
            if (txtbFrases.Text.Length > 0) 
            {
                // A line break right after an erased line break re-adds it, so the earlier error
                // and word counts are undone, once.
                if (strCaracterOld == "$")
                {
                    nrErrosQuebraLinha--;
                    nrPalavras--;
                    strCaracterOld = "";
                }


                logCompleto += "/" + controladorTempo.getTempoDecorrido() + ";";

                //Apaga o último caractere (varredura com o cursor na linha)
                txtbFrases.Text = txtbFrases.Text.Remove(txtbFrases.Text.Length - 1);                
                //Insere quebra de linha
                txtbFrases.Text = txtbFrases.Text.Insert(txtbFrases.Text.Length, "\r\n_");

                if (usuario.getVocalizarPalavra())
                {
                    sintetizadorVoz.Falar(txtbFrases.Lines[txtbFrases.Lines.Length - 2]);
                }
                
                nrPalavras++;
            }

            // At the letter level, a line break also leaves the open group and restarts the scan
            // at button 0.
            if (btnClick)
            {
                inicializaBotoes(0);
            }

            controladorTempo.ReiniciarContagem();
        }

        /// <summary>
        /// Connects by type: 0 uses the default connect, while 1 and 2 use the local host on fixed
        /// ports. Only on success are the menus swapped, buttons, counters and text reset, and
        /// lastIDHistoricoCompleto zeroed so that the next save starts a new log row.
        /// </summary>
        public void acaoConectar(int tipoConexao)
        {
            emoSDK.emoSetFrm(this);

            switch (tipoConexao)
            {
                case 0:
                    isConnected = emoSDK.emoConnect();
                    break;
                case 1:
                    isConnected = emoSDK.emoConnect("127.0.0.1", 1726);
                    break;
                case 2:
                    isConnected = emoSDK.emoConnect("127.0.0.1", 3008);
                    break;
                default:
                    isConnected = false;
                    break;
            }

            if (isConnected)
            {
                tsMenuConEmotiv.Visible = false;
                tsMenuConCompose.Visible = false;
                tsMenuConControlPanel.Visible = false;
                tsMenuDesconectar.Visible = true;

                inicializaBotoes(0);

                lastIDHistoricoCompleto = 0;
                lastConnect = tipoConexao;

                tempoInicio = DateTime.Now;
                nrAcertos = 0;
                nrErrosLetras = 0;
                nrErrosQuebraLinha = 0;
                nrPalavras = 0;
                txtbFrases.Text = "_";

                // The new log begins with the user's configuration values joined by commas.
                logCompleto = String.Join(",", this.usuario.getConfEmotiv()) + ";";
            }

        }

        /// <summary>
        /// Runs only when connected and the SDK reports a successful disconnect. It stops the
        /// clock, saves the final log, writes the summary row and shows the counts.
        /// </summary>
        public void acaoDesconectar()
        {
            if (isConnected)
            {
                if (emoSDK.emoDisconnect())
                {
                    tsMenuConEmotiv.Visible = true;
                    tsMenuConCompose.Visible = true;
                    tsMenuConControlPanel.Visible = true;
                    tsMenuDesconectar.Visible = false;

                    encerraRelogio();

                    setFirstEmoState(false);


                    tempoFinal = DateTime.Now;

                    // Saved before the summary insert, so lastIDHistoricoCompleto already holds
                    // the id that links the two rows.
                    salvarHistoricoCompleto();

                    

                    // Dates use the yyyy-MM-dd HH:mm:ss format. The nrErros column gets
                    // nrErrosLetras, nrQuebraLinha gets nrPalavras, and tempoVarredura gets the
                    // controller's current interval.
                    db.executarQuery("insert into historico_resumido (idUsuario,tempoInicio, tempoFinal, nrAcertos, nrErros, nrQuebraLinha, idHistoricoCompleto, tempoVarredura)" +
                        "values (" + usuario.getIdUsuario() + ",'" + tempoInicio.ToString("yyyy-MM-dd HH:mm:ss") + "','" + 
                        tempoFinal.ToString("yyyy-MM-dd HH:mm:ss") + "'," + nrAcertos + "," + 
                        nrErrosLetras + "," + nrPalavras + "," + lastIDHistoricoCompleto + "," +
                        controladorTempo.getIntervaloPadrao() + ")");


                    MessageBox.Show("Usuário" +
                        "\r\nNr Acertos: " + nrAcertos +
                        "\r\nNr Erros Letras: " +nrErrosLetras +
                        "\r\nNr Erros Quebra: " + nrErrosQuebraLinha +
                        "\r\nNr Palavras: " + nrPalavras +
                        "\r\nTmp Inicio: " + tempoInicio +
                        "\r\nTmp Final: " + tempoFinal +"\r\n");
                                        
                    
                }
            }

        }

        /// <summary>
        /// Faster means a shorter interval, so TaxaVarredura is subtracted from the base time.
        /// Since the offset applies to the base and not to the current value, repeated clicks give
        /// the same result; for example, a base of 1200 and a rate of 200 always give 1000.
        /// </summary>
        public void aumentarVelocidade(object sender, EventArgs e)
        {
            atualizaTempoVarredura(-Utils.GetIntSetting("TaxaVarredura"));            
        }

        public void diminuirVelocidade(object sender, EventArgs e)
        {
            atualizaTempoVarredura(Utils.GetIntSetting("TaxaVarredura"));            
        }

        /// <summary>
        /// An offset of 0 restores the user's base scan time.
        /// </summary>
        public void btnVelocidadePadrao(object sender, EventArgs e)
        {            
            atualizaTempoVarredura(0);
        }

        /// <summary>
        /// The clock stops while the dialog is open. The restart, screen refresh and new scan time
        /// happen only when it returns OK.
        /// </summary>
        public void mostrarFrmUsuarios(object sender, EventArgs e)
        {
            frmUsuario fUsuario = new frmUsuario();
            fUsuario.setFrmPrincipal(this);
            this.tmrRelogio.Stop();
            
            if (fUsuario.ShowDialog() == DialogResult.OK)
            {
                this.tmrRelogio.Start();
                configurarTela();
                controladorTempo.AtualizaIntervaloPadrao(usuario.getTmpVarredura());
            }
            
        }

        public void btnSair(object sender, EventArgs e)
        {
            acaoDesconectar();
            Application.Exit();
        }

        /// <summary>
        /// Maps each connect menu item to connection type 0, 1 or 2.
        /// </summary>
        public void btnConexao(object sender, EventArgs e)
        {
            if (sender.Equals(tsMenuConEmotiv))
            {
                acaoConectar(0);
            }
            else if (sender.Equals(tsMenuConCompose))
            {
                acaoConectar(1);
            }
            else if (sender.Equals(tsMenuConControlPanel))
            {
                acaoConectar(2);
            }
            
        }
       
        public void btnDesconectar(object sender, EventArgs e)
        {
            acaoDesconectar();
        }

        /// <summary>
        /// With Maximum 6 the middle is 3, and both branches work out to rate times (value - 3).
        /// With a rate of 100, value 1 gives -200 (faster) and value 5 gives +200 (slower), while
        /// value 3 restores the base.
        /// </summary>
        public void acaoTrkTempoVarredura(object o, EventArgs e)
        {
            if (this.trkTempoVarredura.Value < this.trkTempoVarredura.Maximum / 2)
            {
                atualizaTempoVarredura(Utils.GetIntSetting("TaxaVarredura") * (this.trkTempoVarredura.Value - (this.trkTempoVarredura.Maximum / 2)));
            }
            else if (this.trkTempoVarredura.Value > this.trkTempoVarredura.Maximum / 2)
            {
                atualizaTempoVarredura(-(Utils.GetIntSetting("TaxaVarredura") * ((this.trkTempoVarredura.Maximum / 2) - this.trkTempoVarredura.Value)));
            }
            else
            {
                atualizaTempoVarredura(0);
            }

        }

        public void acaoFechar(object sender, FormClosedEventArgs e)
        {
            acaoDesconectar();
            Application.Exit();
        }

        /// <summary>
        /// Each tick advances the scan clock and refreshes the status bar.
        /// </summary>
        private void tmrRelogio_Tick(object sender, EventArgs e)
        {
            atualizaTempoVarredura();
            atualizaBarraStatus();
        }

        /// <summary>
        /// Moves focus to the next button: 0 to 4 in turn, then 5 only while the sixth button is
        /// enabled (a six-letter group is open), otherwise back to 0. Going past 5 also wraps to 0.
        /// </summary>
        public void varreduraAutomatica()
        {
            btnFocus++;

            if (btnFocus == 5)
            {                
                if (arrayBtn[5].Enabled == true)
                {
                    arrayBtn[5].Focus();
                    btnFocus = 5;
                }
                else
                {
                    arrayBtn[0].Focus();
                    btnFocus = 0;
                }
            }
            else if (btnFocus > 5)
            {
                btnFocus = 0;
                arrayBtn[btnFocus].Focus();
            }
            else
            {
                arrayBtn[btnFocus].Focus();
            }

            // At the group level btnFocusOld follows the focus. At the letter level it keeps the
            // group that was opened.
            if (!btnClick)
            {
                btnFocusOld = btnFocus;
            }
        }

        /// <summary>
        /// The casting to int truncates; for example, 1200 plus -150.7 gives 1049. The new time is
        /// then pushed to the controller, the status bar and the label.
        /// </summary>
        private void atualizaTempoVarredura(double taxaTempo)
        {
            usuario.setTmpVarredura((int)(usuario.getTmpVarreduraPadrao() + taxaTempo));
            controladorTempo.AtualizaIntervaloPadrao(usuario.getTmpVarredura());
            atualizaBarraStatus();
            lblTmpVarredura.Text = "Varredura " + usuario.getTmpVarredura() + " ms";
        }


        /// <summary>
        /// When the controller reports that the scan time is up, it resets the count, moves focus
        /// and saves the log. This happens whether or not a device is connected, and the first save
        /// inserts a row. Otherwise it only advances the count, and SDK events are pumped on every
        /// tick either way.
        /// </summary>
        private void atualizaTempoVarredura()
        {

            if (controladorTempo.AtingiuTempo())
            {
                this.controladorTempo.ReiniciarContagem();

                varreduraAutomatica();

                salvarHistoricoCompleto();
            }
            else
            {
                this.controladorTempo.AtualizarTempo();
            }

            emoSDK.emoProcessEvents(1000);
        }

        public void atualizaBarraStatus()
        {
            this.tsStatusUsuario.Text = "Usuário : " + usuario.getNomeCompleto();
            this.tsStatusTempoDecorrido.Text = " Tempo Decorrido : " + controladorTempo.getTempoDecorrido();
            this.tsStatusExpressao.Text = " Expressão : " + true;
        }

        /// <summary>
        /// The first save inserts and keeps the returned id, and later saves update that row. The
        /// log is escaped with MySqlHelper.EscapeString. A MySQL error is shown and not rethrown,
        /// so lastIDHistoricoCompleto keeps its value and the next save tries again.
        /// </summary>
        public void salvarHistoricoCompleto()
        {
            try
            {
                if (lastIDHistoricoCompleto != 0)
                {
                    db.executarQuery("update historico_completo set logCompleto = '" + MySqlHelper.EscapeString(logCompleto) + "' where idHistorico = " + lastIDHistoricoCompleto);
                }
                else
                {
                    this.lastIDHistoricoCompleto = db.executarQuery("insert into historico_completo (idUsuario, logCompleto)" +
                    "values (" + usuario.getIdUsuario() + ",'" + MySqlHelper.EscapeString(logCompleto) + "')");
                }
            }
            catch (MySqlException mysqle)
            {
                MessageBox.Show(mysqle.Number + " : " + mysqle.Message);
            }

        }        

        public Usuario getUsuario()
        {
            return usuario;
        }

        /// <summary>
        /// Replaces the active user without reapplying the screen; mostrarFrmUsuarios calls
        /// configurarTela after an OK result.
        /// </summary>
        public void setUsuario(Usuario usuario)
        {
            this.usuario = usuario;
        }

        public List<Usuario> getListUsuario()
        {
            return lstUsuario;
        }

        public DBConnect getDB()
        {
            return db;
        }

        public ControladorTempo getControladorTempo()
        {
            return controladorTempo;
        }

        public bool getFirstEmoState()
        {
            return firstEmoState;
        }

        /// <summary>
        /// Cleared by acaoDesconectar when a session ends.
        /// </summary>
        public void setFirstEmoState(bool firstEmoState)
        {
            this.firstEmoState = firstEmoState;
        }
    }
}
