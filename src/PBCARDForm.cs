using System.Windows.Forms;

namespace TorteRix
{
    public partial class PBCARDForm : Form
    {
        public PBCARDForm()
        {
            InitializeComponent();

            remplissage_combobox_equipe();
        }

//=============== REMPLISSAGE DES CHOIX D'EQUIPE A PARTIR DE liste_equipe.txt
//---------------- FONCTION
        private void remplissage_combobox_equipe()
        {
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

        private void Remplissage_SMS_EQ()
        {
        }
    }
}
