using System.Windows.Forms;

namespace TorteRix
{
    public partial class PBCARDForm : Form
    {
        public PBCARDForm()
        {
            InitializeComponent();
        }

        private void remplissage_combobox_equipe()
        {
        }

        private void Remplissage_SMS_EQ()
        {
        }
    }
}
