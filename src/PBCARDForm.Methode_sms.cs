/*
 * Runs the actions of the form's SMS and mail panels. A history viewer rolls its log over by age
 * or size, and two handlers switch a panel from team mode to everyone mode. Three handlers ask for
 * a phone number in a small modal dialog and check it against the JALMERA6 table before they act:
 * saving the mail address, saving the password, or deleting a team. Creating a team needs no phone
 * check. Team names live one per line in liste_equipe.txt, and the create and delete handlers set
 * aiguillage before calling remplissage_combobox_equipe to refill the combo boxes. Completed
 * actions append a block to historique_evenement.txt.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.IO;


namespace TorteRix {
    /// <summary> 
    /// Description résumée de PBCARDForm.
    /// </summary>
    public partial class PBCARDForm : Form {

        //******** MES CONTROLES ********//

        public string Phone_sup;
        /// <summary>
        /// Set to 1 or 0 by CREER_EQUIPE and SUPPRIMER_EQUIPE. Both handlers set it to 0 just
        /// before calling remplissage_combobox_equipe.
        /// </summary>
        public int aiguillage;
        private Label Nombre_sms;
        private ComboBox choix_equipe_combo_box_mod;
        /// <summary>
        /// Read-only, multiline and vertically scrollable. Historique_SMS_fichier fills it with the
        /// whole history file.
        /// </summary>
        private TextBox Historique_SMS;
        /// <summary>
        /// Holds the sender's phone number only after Recherche_Envoi_SMS_EQ finds that number in
        /// JALMERA6. The same handler then tests it for emptiness to tell a match from a miss.
        /// </summary>
        private TextBox Expediteur;
        private TextBox Destinataire;
        private TextBox Message_contenu;
        /// <summary>
        /// Stays hidden until a team lookup finds both a sender and at least one recipient.
        /// </summary>
        private PictureBox Envoi_SMS;
        private TextBox Expediteur_mail;
        private Label Expediteur_label;
        private Label Destinataire_label;
        private Label Message_label;
        /// <summary>
        /// Starts at "0". It is shown together with the compose fields.
        /// </summary>
        private Label compte_message;
        /// <summary>
        /// Rech_ENOI_SMS and Rech_ENOI_SMS_EQ share the same position and size, so visibility alone
        /// decides which of the two search buttons the user sees.
        /// </summary>
        private Button Rech_ENOI_SMS;
        private Button Rech_ENOI_SMS_EQ;
        private Button Rech_ENOI_MAIL;
        private Button Rech_ENOI_MAIL_EQ;
        private TextBox telephone_box_SMS;
        private TextBox telephone_box_MAIL;
        private TextBox Message_bienvenue;
        private Button Tout_le_monde;
        private Button Tout_le_monde_MAIL;
        private Button OK_CHOIX;
        private Button OK_CHOIX_MAIL;
        private ComboBox A_une_equipe;
        private ComboBox A_une_equipe_mail;
        private Label choix_equipe_sms;
        private Label choix_equipe_mail;
        /// <summary>
        /// Placed at the same point as the A_une_equipe combo box. It becomes visible when the team
        /// selector is hidden for everyone mode.
        /// </summary>
        private PictureBox Retour_sms;
        private PictureBox Retour_mail;
        private TextBox Ajouter_une_equipe_box;
        private TextBox Supprimer_une_equipe_box;
        /// <summary>
        /// Its text is what Ajout_mail_pour_sms writes to fichier_mail.txt.
        /// </summary>
        private TextBox Ajout_mail_box;
        /// <summary>
        /// Masked with '*' in the designer. Its text is what Ajout_mdp_pour_sms writes to
        /// fichier_mdp.txt.
        /// </summary>
        private TextBox Ajout_mdp_box;


        //******** FIN DE MES CONTROLES ********//










        //============= EVENEMENT "HISTORIQUE SMS"


//-------------------------- FONCTION
        private void Historique_SMS_fichier(object sender, EventArgs e)
        {

            // Captured once. It is used both for the age test and as the creation time stamped on
            // a recreated file.
            DateTime current = DateTime.Now;

            // Appending an empty string creates the file if it is absent and leaves existing
            // content alone. This matters because FileInfo.Length below throws when the file does
            // not exist.
            File.AppendAllText(@".\\configtxt\\historique.txt", "");

            FileInfo New_fichier_info = new System.IO.FileInfo(@".\\configtxt\\historique.txt");

            // Size in bytes.
            long taille_fichie1 = New_fichier_info.Length;



            // The gap is the number of whole days since the file was created.
            int Soustract_date_creation = (current - New_fichier_info.CreationTime).Days;

            // Rollover rule: the history and the SMS counter file are removed together. For
            // example, a file created 8 days ago gives 8 > 7 and is deleted, while one exactly 7
            // days old is kept unless it has reached 10240000 bytes.
            if ((Soustract_date_creation > 7) || (taille_fichie1 >= 10240000))
            {
                File.Delete(@".\\configtxt\\historique.txt");
                File.Delete(@".\\configtxt\\compteur_sms.txt");
            }
            // True only right after a rollover. The new empty file gets the captured time as its
            // creation time, so the next age check counts from this moment.
            if (!File.Exists(@".\\configtxt\\historique.txt"))
            {
                File.AppendAllText(@".\\configtxt\\historique.txt", "");
                System.IO.File.SetCreationTime(@".\\configtxt\\historique.txt", current);
            }
            // The whole file is read into memory. The rollover rule above keeps it below the size
            // threshold.
            string text1 = File.ReadAllText(@".\\configtxt\\historique.txt");

            Historique_SMS.BackColor = Color.ForestGreen;

            Historique_SMS.Text = text1;

            // An empty box means nothing has been logged since the last rollover, or ever.
            if (Historique_SMS.Text == "")
            {
                MessageBox.Show("IL N'Y A PAS DE SMS RECENT.... ", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }








        //================ CHOIX DE L'ENVOI :  A UNE EQUIPE OU A TOUT LE MONDE ======//
//---------------- FONCTION
        private void CHOIX_ENVOI_equipe_ou_all_mail(object sender, EventArgs e)
        {
            // Switches the mail panel to everyone mode: the phone box and the everyone search
            // button appear, and the team selector, its label, OK and the team search button are
            // hidden.
            telephone_box_MAIL.Visible = true;
            Rech_ENOI_MAIL.Visible = true;

            A_une_equipe_mail.Visible = false;
            Tout_le_monde_MAIL.Visible = false;
            choix_equipe_mail.Visible = false;
            OK_CHOIX_MAIL.Visible = false;
            Rech_ENOI_MAIL_EQ.Visible = false;
            Retour_mail.Visible = true;
        }

//---------------- FONCTION
        private void CHOIX_ENVOI_equipe_ou_all(object sender, EventArgs e)
        {
            // SMS counterpart of the mail handler above: it shows the phone box and the everyone
            // search button and puts Retour_sms where the team selector was.
            telephone_box_SMS.Visible = true;
            Rech_ENOI_SMS.Visible = true;

            A_une_equipe.Visible = false;
            Tout_le_monde.Visible = false;
            choix_equipe_sms.Visible = false;
            OK_CHOIX.Visible = false;
            Rech_ENOI_SMS_EQ.Visible = false;
            Retour_sms.Visible = true;
        }


//=============== INSCRIPTION D'UN MAIL POUR L ENVOI D'UN SMS
//---------------- FONCTION
        private void Ajout_mail_pour_sms(object sender, EventArgs e)
        {
            // Ad-hoc modal dialog that asks for the phone number of whoever makes the change. Only
            // that number is used, to confirm the person exists in JALMERA6.
            Form message_box = new Form();
            message_box.Size = new Size(500, 200);
            message_box.StartPosition = FormStartPosition.CenterScreen;
            message_box.ShowIcon = true;
            message_box.ShowInTaskbar = false;
            message_box.FormBorderStyle = FormBorderStyle.FixedDialog;
            message_box.MinimizeBox = false;
            message_box.MaximizeBox = false;

            Label label_gauche = new Label();
            label_gauche.Size = new Size(170, 28);
            label_gauche.Location = new Point(15, 22);
            label_gauche.Text = "VOTRE TELEPHONE : ";
            label_gauche.Font = new Font("Bodonit", 10, FontStyle.Bold);

            Label label_droite = new Label();
            label_droite.Size = new Size(170, 28);
            label_droite.Location = new Point(10, 52);
            label_droite.Text = "VOTRE TELEPHONE: ";
            label_droite.Font = new Font("Bodonit", 10, FontStyle.Bold);

            TextBox fichier_catalogue_txt = new TextBox();
            fichier_catalogue_txt.Size = new Size(330, 28);
            fichier_catalogue_txt.Location = new Point(130, 20);
            fichier_catalogue_txt.Text = Expediteur_mail.Text;
            fichier_catalogue_txt.ReadOnly = true;
            fichier_catalogue_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            TextBox reponse_txt = new TextBox();
            reponse_txt.Size = new Size(250, 28);
            reponse_txt.Location = new Point(180, 50);
            reponse_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            Label reponse_presentation = new Label();
            reponse_presentation.Size = new Size(200, 28);
            reponse_presentation.Location = new Point(95, 100);

            Button Valid_okb = new Button();
            Valid_okb.Text = "OK";
            Valid_okb.Size = new Size(150, 40);
            Valid_okb.Location = new Point(210, 100);
            Valid_okb.BackColor = Color.ForestGreen;
            // Giving the button a DialogResult makes a click close the modal form and return OK
            // from ShowDialog.
            Valid_okb.DialogResult = DialogResult.OK;
            Valid_okb.Font = new Font("Bodonit", 12, FontStyle.Bold);


            // Only these four controls are placed on the dialog.
            message_box.Controls.Add(Valid_okb);
            message_box.Controls.Add(reponse_txt);
            message_box.Controls.Add(label_droite);
            message_box.Controls.Add(reponse_presentation);


            // Blocks until the dialog closes. The returned DialogResult is not examined, so the
            // lookup below runs with whatever reponse_txt holds, however the dialog was closed.
            message_box.ShowDialog();


            OleDbConnection MyOledbConnection1 = new OleDbConnection();
            OleDbCommand MyOledbCommand1 = new OleDbCommand();

            // Reset so that only this lookup decides whether the save below may proceed.
            Phone_sup = "";
            try
            {
                MyOledbConnection1.ConnectionString = @"provider=microsoft.jet.oledb.4.0;data source=.\\Base_de_donnee\\Mybase.mdb;Persist Security Info=False";
                MyOledbCommand1.CommandType = CommandType.Text;
                MyOledbConnection1.Open();
                MyOledbCommand1.Connection = MyOledbConnection1;
                // OleDb binds parameters by position to each '?'. The name passed to AddWithValue
                // does not take part in binding, only the order does.
                string QueryString1 = "SELECT * FROM JALMERA6 WHERE TELEPHONE = ?";
                OleDbDataAdapter MyDataAdapter1 = new OleDbDataAdapter(QueryString1, MyOledbConnection1);
                MyDataAdapter1.SelectCommand.Parameters.AddWithValue("@TELEPHONE", reponse_txt.Text);
                DataSet MydataSet1 = new DataSet();
                MyDataAdapter1.Fill(MydataSet1, "JALMERA6");

                // After the loop, Phone_sup holds the TELEPHONE value of the last matching row.
                // With zero rows it stays "", which routes control to the refusal message.
                for (int i = 0; i < MydataSet1.Tables["JALMERA6"].Rows.Count; i++)
                {
                    Phone_sup = MydataSet1.Tables["JALMERA6"].Rows[i]["TELEPHONE"].ToString();
                }
                MyOledbConnection1.Close();
            }
            catch (OleDbException)
            {
                // Any OleDbException, for example when the database cannot be opened, also leaves
                // Phone_sup empty. The user then sees this message followed by the refusal message
                // below.
                MessageBox.Show("CE NUMERO N'EXISTE PAS DANS LA BASE !!!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            if (Phone_sup != "")
            {

                // When the file is absent it is first created with the text. The delete and
                // rewrite below then replace it with the same text, so on every save path the file
                // ends up holding exactly the box content.
                if ((!File.Exists(@".\\configtxt\\fichier_mail.txt")) && (Ajout_mail_box.Text != ""))
                {
                    File.AppendAllText(@".\\configtxt\\fichier_mail.txt", Ajout_mail_box.Text);
                }
                // An empty box stops here before the file is touched, and the dialog is disposed
                // before the early return.
                if (Ajout_mail_box.Text == "")
                {
                    MessageBox.Show(" LE TEXTBOX MAIL EST VIDE !!!", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);

                    message_box.Dispose();
                    return;
                }
                // Delete then append amounts to an overwrite. File.Delete does not throw when the
                // file is missing.
                File.Delete(@".\\configtxt\\fichier_mail.txt");
                File.AppendAllText(@".\\configtxt\\fichier_mail.txt", Ajout_mail_box.Text);
                MessageBox.Show(" MAIL ENREGISTRE !!!", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                // Cleared only after the file is written, so a failed write leaves the typed
                // address in place.
                Ajout_mail_box.Clear();


                DateTime current = DateTime.Now;


                // The author recorded is the phone number typed in the dialog, and the time is the
                // local time formatted with the current culture.
                File.AppendAllText(@".\\configtxt\\historique_evenement.txt", "\r\n" + "____________ NOUVEL EVENEMENT  ____________ " +
                    "\r\n" + "AUTEUR : " + reponse_txt.Text + " " +
                    "\r\n" + "DATE DE MODIFICATION : " + current + "\r\n\r\n" +
                    "ACTION : " + "\r\n" + "==============" + "\r\n" +
                     "MODIFICATION DU MAIL POUR ENVOI SMS" + "\r\n" + "==============" + "\r\n\r\n" + "___________________FIN SMS__________________________" + "\r\n\r\n");

                // Reset so the value cannot carry over into another handler that reads Phone_sup.
                Phone_sup = "";
            }
            else
            {
                MessageBox.Show(" IMPOSSIBLE D'AJOUTER LE MAIL !!!", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
            // Disposes the dialog on every path that reaches here. The empty-box path disposes it
            // itself before returning.
            message_box.Dispose();




        }

//---------------- FONCTION
        private void Ajout_mdp_pour_sms(object sender, EventArgs e)
        {
            // Same verification dialog as Ajout_mail_pour_sms, reused to authorise saving the
            // password.
            Form message_box = new Form();
            message_box.Size = new Size(500, 200);
            message_box.StartPosition = FormStartPosition.CenterScreen;
            message_box.ShowIcon = true;
            message_box.ShowInTaskbar = false;
            message_box.FormBorderStyle = FormBorderStyle.FixedDialog;
            message_box.MinimizeBox = false;
            message_box.MaximizeBox = false;

            Label label_gauche = new Label();
            label_gauche.Size = new Size(170, 28);
            label_gauche.Location = new Point(15, 22);
            label_gauche.Text = "VOTRE TELEPHONE : ";
            label_gauche.Font = new Font("Bodonit", 10, FontStyle.Bold);

            Label label_droite = new Label();
            label_droite.Size = new Size(170, 28);
            label_droite.Location = new Point(10, 52);
            label_droite.Text = "VOTRE TELEPHONE: ";
            label_droite.Font = new Font("Bodonit", 10, FontStyle.Bold);

            TextBox fichier_catalogue_txt = new TextBox();
            fichier_catalogue_txt.Size = new Size(330, 28);
            fichier_catalogue_txt.Location = new Point(130, 20);
            fichier_catalogue_txt.Text = Expediteur_mail.Text;
            fichier_catalogue_txt.ReadOnly = true;
            fichier_catalogue_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            TextBox reponse_txt = new TextBox();
            reponse_txt.Size = new Size(250, 28);
            reponse_txt.Location = new Point(180, 50);
            reponse_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            Label reponse_presentation = new Label();
            reponse_presentation.Size = new Size(200, 28);
            reponse_presentation.Location = new Point(95, 100);

            Button Valid_okb = new Button();
            Valid_okb.Text = "OK";
            Valid_okb.Size = new Size(150, 40);
            Valid_okb.Location = new Point(210, 100);
            Valid_okb.BackColor = Color.ForestGreen;
            Valid_okb.DialogResult = DialogResult.OK;
            Valid_okb.Font = new Font("Bodonit", 12, FontStyle.Bold);


            message_box.Controls.Add(Valid_okb);
            message_box.Controls.Add(reponse_txt);
            message_box.Controls.Add(label_droite);
            message_box.Controls.Add(reponse_presentation);


            // The DialogResult is ignored here too. The lookup always runs on reponse_txt.
            message_box.ShowDialog();

            OleDbConnection MyOledbConnection1 = new OleDbConnection();
            OleDbCommand MyOledbCommand1 = new OleDbCommand();

            // Reset before the lookup, so a stale value cannot authorise the save.
            Phone_sup = "";
            try
            {
                MyOledbConnection1.ConnectionString = @"provider=microsoft.jet.oledb.4.0;data source=.\\Base_de_donnee\\Mybase.mdb;Persist Security Info=False";
                MyOledbCommand1.CommandType = CommandType.Text;
                MyOledbConnection1.Open();
                MyOledbCommand1.Connection = MyOledbConnection1;
                string QueryString1 = "SELECT * FROM JALMERA6 WHERE TELEPHONE = ?";
                OleDbDataAdapter MyDataAdapter1 = new OleDbDataAdapter(QueryString1, MyOledbConnection1);
                MyDataAdapter1.SelectCommand.Parameters.AddWithValue("@TELEPHONE", reponse_txt.Text);
                DataSet MydataSet1 = new DataSet();
                MyDataAdapter1.Fill(MydataSet1, "JALMERA6");

                for (int i = 0; i < MydataSet1.Tables["JALMERA6"].Rows.Count; i++)
                {
                    Phone_sup = MydataSet1.Tables["JALMERA6"].Rows[i]["TELEPHONE"].ToString();
                }
                MyOledbConnection1.Close();
            }
            catch (OleDbException)
            {
                MessageBox.Show("CE NUMERO N'EXISTE PAS DANS LA BASE !!!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            // A non-empty value means at least one JALMERA6 row has the typed phone number.
            if (Phone_sup != "")
            {

                // As with the mail file, a first-time creation is followed by the delete and
                // rewrite below, so the file always ends up holding exactly the box text.
                if ((!File.Exists(@".\\configtxt\\fichier_mdp.txt")) && (Ajout_mdp_box.Text != ""))
                {
                    File.AppendAllText(@".\\configtxt\\fichier_mdp.txt", Ajout_mdp_box.Text);
                }
                if (Ajout_mdp_box.Text == "")
                {
                    MessageBox.Show(" LE TEXTBOX MOT DE PASSE EST VIDE !!!", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);

                    message_box.Dispose();
                    return;
                }
                // Overwrites the previous password file with the current box text.
                File.Delete(@".\\configtxt\\fichier_mdp.txt");
                File.AppendAllText(@".\\configtxt\\fichier_mdp.txt", Ajout_mdp_box.Text);
                MessageBox.Show(" MOT DE PASSE ENREGISTRE !!!", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                Ajout_mdp_box.Clear();

                DateTime current = DateTime.Now;


                // Logs the password change with the author's typed number but not the password
                // itself.
                File.AppendAllText(@".\\configtxt\\historique_evenement.txt", "\r\n" + "____________ NOUVEL EVENEMENT  ____________ " +
                    "\r\n" + "AUTEUR : " + reponse_txt.Text + " " +
                    "\r\n" + "DATE DE MODIFICATION : " + current + "\r\n\r\n" +
                    "ACTION : " + "\r\n" + "==============" + "\r\n" +
                     "MODIFICATION DU MOT DE PASS POUR ENVOI SMS" + "\r\n" + "==============" + "\r\n\r\n" + "___________________FIN SMS__________________________" + "\r\n\r\n");

                Phone_sup = "";
            }
            else
            {
                MessageBox.Show(" IMPOSSIBLE D'AJOUTER LE MOT DE PASSE !!!", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
            // Disposes the dialog unless the empty-box branch already did so and returned.
            message_box.Dispose();
        }



//=============== FONCTION = SUPPRIMER UNE EQUIPE
//---------------- FONCTION
        private void SUPPRIMER_EQUIPE(object sender, EventArgs e)
        {
            // Same verification dialog. The typed phone number must exist in JALMERA6 before a
            // team can be deleted.
            Form message_box = new Form();
            message_box.Size = new Size(500, 200);
            message_box.StartPosition = FormStartPosition.CenterScreen;
            message_box.ShowIcon = true;
            message_box.ShowInTaskbar = false;
            message_box.FormBorderStyle = FormBorderStyle.FixedDialog;
            message_box.MinimizeBox = false;
            message_box.MaximizeBox = false;

            Label label_gauche = new Label();
            label_gauche.Size = new Size(170, 28);
            label_gauche.Location = new Point(15, 22);
            label_gauche.Text = "VOTRE TELEPHONE : ";
            label_gauche.Font = new Font("Bodonit", 10, FontStyle.Bold);

            Label label_droite = new Label();
            label_droite.Size = new Size(170, 28);
            label_droite.Location = new Point(10, 52);
            label_droite.Text = "VOTRE TELEPHONE: ";
            label_droite.Font = new Font("Bodonit", 10, FontStyle.Bold);

            TextBox fichier_catalogue_txt = new TextBox();
            fichier_catalogue_txt.Size = new Size(330, 28);
            fichier_catalogue_txt.Location = new Point(130, 20);
            fichier_catalogue_txt.Text = Expediteur_mail.Text;
            fichier_catalogue_txt.ReadOnly = true;
            fichier_catalogue_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            TextBox reponse_txt = new TextBox();
            reponse_txt.Size = new Size(250, 28);
            reponse_txt.Location = new Point(180, 50);
            reponse_txt.Font = new Font("Bodonit", 12, FontStyle.Bold);

            Label reponse_presentation = new Label();
            reponse_presentation.Size = new Size(200, 28);
            reponse_presentation.Location = new Point(95, 100);

            Button Valid_okb = new Button();
            Valid_okb.Text = "OK";
            Valid_okb.Size = new Size(150, 40);
            Valid_okb.Location = new Point(210, 100);
            Valid_okb.BackColor = Color.ForestGreen;
            Valid_okb.DialogResult = DialogResult.OK;
            Valid_okb.Font = new Font("Bodonit", 12, FontStyle.Bold);


            message_box.Controls.Add(Valid_okb);
            message_box.Controls.Add(reponse_txt);
            message_box.Controls.Add(label_droite);
            message_box.Controls.Add(reponse_presentation);


            message_box.ShowDialog();


            OleDbConnection MyOledbConnection1 = new OleDbConnection();
            OleDbCommand MyOledbCommand1 = new OleDbCommand();

            // Reset before the lookup, so only this lookup can allow the deletion.
            Phone_sup = "";
            try
            {
                MyOledbConnection1.ConnectionString = @"provider=microsoft.jet.oledb.4.0;data source=.\\Base_de_donnee\\Mybase.mdb;Persist Security Info=False";
                MyOledbCommand1.CommandType = CommandType.Text;
                MyOledbConnection1.Open();
                MyOledbCommand1.Connection = MyOledbConnection1;
                string QueryString1 = "SELECT * FROM JALMERA6 WHERE TELEPHONE = ?";
                OleDbDataAdapter MyDataAdapter1 = new OleDbDataAdapter(QueryString1, MyOledbConnection1);
                MyDataAdapter1.SelectCommand.Parameters.AddWithValue("@TELEPHONE", reponse_txt.Text);
                DataSet MydataSet1 = new DataSet();
                MyDataAdapter1.Fill(MydataSet1, "JALMERA6");

                for (int i = 0; i < MydataSet1.Tables["JALMERA6"].Rows.Count; i++)
                {
                    Phone_sup = MydataSet1.Tables["JALMERA6"].Rows[i]["TELEPHONE"].ToString();
                }
                MyOledbConnection1.Close();
            }
            catch (OleDbException)
            {
                MessageBox.Show("CE NUMERO N'EXISTE PAS DANS LA BASE !!!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            if (Phone_sup != "")
            {

                // Empty input stops the deletion before any file or database change.
                if (Supprimer_une_equipe_box.Text == "")
                {
                    MessageBox.Show("ENTREZ UNE CLASSE A SUPPRIMER !!!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    message_box.Dispose();
                    return;
                }

                // The name must exactly match an item of choix_equipe_combo_box_mod.
                // Items.Contains compares with Equals, so the check is case-sensitive for strings.
                if (!(choix_equipe_combo_box_mod.Items.Contains(Supprimer_une_equipe_box.Text)))
                {
                    MessageBox.Show("CETTE CLASSE N'EXISTE PAS !!!", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    message_box.Dispose();
                    return;
                }

                try
                {
                    // The team and its contacts are deleted only after an explicit Yes.
                    DialogResult message_suppr_eq = MessageBox.Show("ATTENTION !! LA SUPPRESSION DE L'EQUIPE << " +
                    Supprimer_une_equipe_box.Text + " >> ENTRAINERA LA SUPPRESSION DES CONTACTS LIES A CETTE EQUIPE", "",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Hand);

                    if (message_suppr_eq == DialogResult.Yes)
                    {

                        // Reopens the connection that was closed after the phone lookup.
                        MyOledbConnection1.Open();
                        MyOledbCommand1.Connection = MyOledbConnection1;
                        // The adapter's Fill executes its SelectCommand, which here is a DELETE.
                        // Every contact row whose EQUIPE_CLASSE equals the name is removed, and
                        // the DataSet receives no rows.
                        string QueryString_suppr_eq = "DELETE * FROM JALMERA6 WHERE EQUIPE_CLASSE = ?";
                        OleDbDataAdapter MyDataAdapter_suppr_eq = new OleDbDataAdapter(QueryString_suppr_eq, MyOledbConnection1);
                        MyDataAdapter_suppr_eq.SelectCommand.Parameters.AddWithValue("@EQUIPE_CLASSE", Supprimer_une_equipe_box.Text);
                        DataSet MydataSet_suppr_eq = new DataSet();
                        MyDataAdapter_suppr_eq.Fill(MydataSet_suppr_eq, "JALMERA6");

                        // Rebuilds the team list through liste_equipe1.txt. Every line equal to
                        // the name is dropped, including duplicates, and the others are kept in
                        // order with CRLF endings.
                        string[] lines1 = System.IO.File.ReadAllLines(@".\\configtxt\\liste_equipe.txt");
                        File.WriteAllText(@".\\configtxt\\liste_equipe1.txt", "");

                        for (int i_1 = 0; i_1 < lines1.Length; i_1++)
                        {

                            if (lines1[i_1] != Supprimer_une_equipe_box.Text)
                            {

                                // Each kept line is appended to liste_equipe1.txt, started empty above.
                                File.AppendAllText(@".\\configtxt\\liste_equipe1.txt", lines1[i_1] + "\r\n");

                            }
                        }

                        // The old list is deleted first because File.Move fails when the
                        // destination already exists.
                        File.Delete(@".\\configtxt\\liste_equipe.txt");
                        File.Move(@".\\configtxt\\liste_equipe1.txt", @".\\configtxt\\liste_equipe.txt");

                        MessageBox.Show("SUPPRESSION EFFECTUEE !!!", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        DateTime current = DateTime.Now;


                        File.AppendAllText(@".\\configtxt\\historique_evenement.txt", "\r\n" + "____________ NOUVEL EVENEMENT  ____________ " +
                            "\r\n" + "AUTEUR : " + reponse_txt.Text + " " +
                            "\r\n" + "DATE DE SUPPRESSION : " + current + "\r\n\r\n" +
                            "EQUIPE SUPPRIMEE : " + "\r\n" + "==============" + "\r\n" +
                             Supprimer_une_equipe_box.Text + "\r\n" + "==============" + "\r\n\r\n" + "___________________FIN EVENEMENT__________________________" + "\r\n\r\n");


                        // Set just before the refill, as in CREER_EQUIPE after a successful add.
                        aiguillage = 0;

                        // Refills the team combo boxes so the deleted name no longer appears.
                        remplissage_combobox_equipe();

                        Supprimer_une_equipe_box.Clear();
                    }
                    else
                    {
                        MessageBox.Show("ABANDON DE SUPPRESSION DE CLASSE !!!", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }

                    // Reached after both Yes and No, so the connection is closed either way unless
                    // an exception was thrown.
                    MyOledbConnection1.Close();

                }
                catch (OleDbException)
                {

                    // Any OleDb failure during the delete lands here. The list file is rewritten
                    // only after the DELETE succeeds, so a failure there leaves it unchanged.
                    MessageBox.Show("CETTE EQUIPE N'EXISTE PAS DANS LA BASE !!!", "",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);

                }
            }
            message_box.Dispose();


        }

//=============== FONCTION = CREER UNE NOUVELLE EQUIPE
//---------------- FONCTION
        private void CREER_EQUIPE(object sender, EventArgs e)
        {
            string line;


            // count tallies every line read, and nbre tallies lines exactly equal to the new name.
            int count = 0;
            int nbre = 0;
            //--- CONTROLE POUR EQUIPE :
            if (Ajouter_une_equipe_box.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("VEUILLEZ ENTRER UNE EQUIPE!!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // Reads the existing list line by line. Matching is exact and case-sensitive, so "U12"
            // and "u12" count as different teams.
            System.IO.StreamReader file1 = new System.IO.StreamReader(@".\\configtxt\\liste_equipe.txt");

            while ((line = file1.ReadLine()) != null)
            {
                Console.WriteLine(line);
                if (line == Ajouter_une_equipe_box.Text)
                {
                    nbre++;
                }
                count++;
            }

            file1.Close();

            // Past the empty-name check, aiguillage stays 1 on every path except a successful add,
            // where it is set to 0 just before the refill.
            aiguillage = 1;

            // Any exact match rejects the name, and the list file is left unchanged.
            if (nbre > 0)
            {
                MessageBox.Show("CETTE EQUIPE EXISTE DEJA .... ", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

                aiguillage = 1;

                return;
            }
            if ((File.Exists(@".\\configtxt\\liste_equipe.txt")) && (Ajouter_une_equipe_box.Text != ""))
            {
                // Opens in append mode. WriteLine adds a line ending, so each team stays on its
                // own line.
                using (var writer = new System.IO.StreamWriter(@".\\configtxt\\liste_equipe.txt", true))
                {
                    writer.WriteLine(Ajouter_une_equipe_box.Text);
                    MessageBox.Show("L'EQUIPE <<" + Ajouter_une_equipe_box.Text + " >> A ETE CREE", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Closing flushes the new line to disk before remplissage_combobox_equipe
                    // reads the list again.
                    writer.Close();
                    Ajouter_une_equipe_box.Clear();
                    aiguillage = 0;
                    remplissage_combobox_equipe();
                }
            }
            else
            {
                System.IO.StreamReader file = new System.IO.StreamReader(@".\\configtxt\\liste_equipe.txt");
                file.Close();
            }
        }


//============= METHODE POUR ENVOI UN SMS A UNE EQUIPE
//--------------------- FONCTION
        private void Recherche_Envoi_SMS_EQ(object sender, EventArgs e)
        {
            OleDbConnection MyOledbConnection1 = new OleDbConnection();
            OleDbCommand MyOledbCommand1 = new OleDbCommand();

            // Expediteur is emptied so that a number found by an earlier lookup cannot pass the
            // tests below.
            Expediteur.Clear();
            try
            {
                // Same connection string and lookup as the other handlers, but the phone number
                // comes from telephone_box_SMS instead of a dialog.
                MyOledbConnection1.ConnectionString = @"provider=microsoft.jet.oledb.4.0;data source=.\\Base_de_donnee\\Mybase.mdb;Persist Security Info=False";
                MyOledbCommand1.CommandType = CommandType.Text;
                MyOledbConnection1.Open();
                MyOledbCommand1.Connection = MyOledbConnection1;
                string QueryString1 = "SELECT * FROM JALMERA6 WHERE TELEPHONE = ?";
                OleDbDataAdapter MyDataAdapter1 = new OleDbDataAdapter(QueryString1, MyOledbConnection1);
                MyDataAdapter1.SelectCommand.Parameters.AddWithValue("@TELEPHONE", telephone_box_SMS.Text);
                DataSet MydataSet1 = new DataSet();
                MyDataAdapter1.Fill(MydataSet1, "JALMERA6");

                // Expediteur is filled only when a row matches.
                for (int i = 0; i < MydataSet1.Tables["JALMERA6"].Rows.Count; i++)
                {
                    // Rows are fetched by this phone number, so every iteration writes the same
                    // number. Message_bienvenue keeps the PRENOM of the last matching row.
                    Expediteur.Text = telephone_box_SMS.Text;
                    Message_bienvenue.Text = MydataSet1.Tables["JALMERA6"].Rows[i]["PRENOM"].ToString();

                }
                if (Expediteur.Text != "")
                {
                    // The greeting names the team currently shown in A_une_equipe, which
                    // Remplissage_SMS_EQ is called for afterwards.
                    MessageBox.Show("\t BIENVENUE, <" + Message_bienvenue.Text + "> ." + "\r\n\r\n" +
                        " VOUS ETES SUR LE POINT D'ENVOYER UN SMS A l'EQUIPE : <<" + A_une_equipe.Text + ">>", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Cleared once the greeting has been shown.
                    Message_bienvenue.Clear();
                }


                if (Expediteur.Text == "")
                {
                    MessageBox.Show("CE NUMERO DE TELEPHONE N'EXISTE PAS DANS LE REPERTOIRE !!!", "",
                                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }
                else
                {
                    // Remplissage_SMS_EQ is expected to fill Destinataire. An empty Destinataire
                    // afterwards is reported as a team with no contacts.
                    Remplissage_SMS_EQ();
                    if (Destinataire.Text == "")
                    {
                        MessageBox.Show("L'EQUIPE : <<" + A_une_equipe.Text + ">> NE CONTIENT AUCUN CONTACT.", "",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // Switches to compose view: the lookup controls are hidden and the sender,
                        // recipient, message, counters and send image are shown. The phone box can
                        // be cleared because Expediteur now holds the number.
                        telephone_box_SMS.Clear();
                        telephone_box_SMS.Visible = false;
                        Rech_ENOI_SMS.Visible = false;
                        Rech_ENOI_SMS_EQ.Visible = false;
                        Expediteur.Visible = true;
                        Destinataire.Visible = true;
                        Message_contenu.Visible = true;
                        Expediteur_label.Visible = true;
                        Destinataire_label.Visible = true;
                        Message_label.Visible = true;
                        compte_message.Visible = true;
                        Envoi_SMS.Visible = true;
                        Nombre_sms.Visible = true;
                    }
                }

                // Reached only when no OleDbException was thrown.
                MyOledbConnection1.Close();


            }
            catch (OleDbException)
            {
                // Any OleDb failure, including failure to open the database, is reported as an
                // unknown phone number.
                MessageBox.Show("CE NUMERO DE TELEPHONE N'EXISTE PAS DANS NOTRE REPERTOIRE !!!", "",
                                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }

        }

    }


}
