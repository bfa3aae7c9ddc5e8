/*
 * Fills the three team choices from configtxt\liste_equipe.txt when the window is built. Builds
 * the SMS recipient list for the team named in A_une_equipe from its contacts in Mybase.mdb. The
 * team file is read once, at construction, but the recipients are rebuilt on every call, so they
 * follow the current combo box text.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TorteRix
{
    public partial class PBCARDForm : Form
    {
        public PBCARDForm()
        {
            InitializeComponent();

            // The team file is read here, so a missing liste_equipe.txt makes the constructor
            // throw and the window never opens.
            remplissage_combobox_equipe();
        }

//=============== REMPLISSAGE DES CHOIX D'EQUIPE A PARTIR DE liste_equipe.txt
//---------------- FONCTION
        private void remplissage_combobox_equipe()
        {
            // Clearing first keeps a refill from doubling entries; every line, blank ones
            // included, goes to all three lists in file order.
            A_une_equipe.Items.Clear();
            A_une_equipe_mail.Items.Clear();
            choix_equipe_combo_box_mod.Items.Clear();

            string[] lines1 = System.IO.File.ReadAllLines(@".\\configtxt\\liste_equipe.txt");

            for (int i_1 = 0; i_1 < lines1.Length; i_1++)
            {
                A_une_equipe.Items.Add(lines1[i_1]);
                A_une_equipe_mail.Items.Add(lines1[i_1]);
                choix_equipe_combo_box_mod.Items.Add(lines1[i_1]);
            }
        }

//=============== REMPLISSAGE DES DESTINATAIRES : LES NUMEROS DE L'EQUIPE CHOISIE
//---------------- FONCTION
        private void Remplissage_SMS_EQ()
        {
            Destinataire.Clear();

            OleDbConnection MyOledbConnection1 = new OleDbConnection();
            OleDbCommand MyOledbCommand1 = new OleDbCommand();

            MyOledbConnection1.ConnectionString = @"provider=microsoft.jet.oledb.4.0;data source=.\\Base_de_donnee\\Mybase.mdb;Persist Security Info=False";
            MyOledbCommand1.CommandType = CommandType.Text;
            MyOledbConnection1.Open();
            MyOledbCommand1.Connection = MyOledbConnection1;
            string QueryString1 = "SELECT * FROM JALMERA6 WHERE EQUIPE_CLASSE = ?";
            OleDbDataAdapter MyDataAdapter1 = new OleDbDataAdapter(QueryString1, MyOledbConnection1);
            // The single ? is bound by position to the combo box text, so rows match the team
            // exactly as typed.
            MyDataAdapter1.SelectCommand.Parameters.AddWithValue("@EQUIPE_CLASSE", A_une_equipe.Text);
            DataSet MydataSet1 = new DataSet();
            MyDataAdapter1.Fill(MydataSet1, "JALMERA6");

            for (int i = 0; i < MydataSet1.Tables["JALMERA6"].Rows.Count; i++)
            {
                // Separators go only between numbers: rows 0601020304 and 0605060708 give
                // 0601020304;0605060708, and no rows leave the box empty.
                if (Destinataire.Text != "")
                {
                    Destinataire.AppendText(";");
                }
                Destinataire.AppendText(MydataSet1.Tables["JALMERA6"].Rows[i]["TELEPHONE"].ToString());
            }
            MyOledbConnection1.Close();
        }
    }
}
