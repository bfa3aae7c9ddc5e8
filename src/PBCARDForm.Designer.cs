namespace TorteRix
{
    partial class PBCARDForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.choix_equipe_sms = new System.Windows.Forms.Label();
            this.A_une_equipe = new System.Windows.Forms.ComboBox();
            this.OK_CHOIX = new System.Windows.Forms.Button();
            this.Tout_le_monde = new System.Windows.Forms.Button();
            this.Retour_sms = new System.Windows.Forms.PictureBox();
            this.telephone_box_SMS = new System.Windows.Forms.TextBox();
            this.Rech_ENOI_SMS_EQ = new System.Windows.Forms.Button();
            this.Rech_ENOI_SMS = new System.Windows.Forms.Button();
            this.Expediteur_label = new System.Windows.Forms.Label();
            this.Expediteur = new System.Windows.Forms.TextBox();
            this.Destinataire_label = new System.Windows.Forms.Label();
            this.Destinataire = new System.Windows.Forms.TextBox();
            this.Message_label = new System.Windows.Forms.Label();
            this.Message_contenu = new System.Windows.Forms.TextBox();
            this.compte_message = new System.Windows.Forms.Label();
            this.Nombre_sms = new System.Windows.Forms.Label();
            this.Envoi_SMS = new System.Windows.Forms.PictureBox();
            this.Message_bienvenue = new System.Windows.Forms.TextBox();
            this.choix_equipe_mail = new System.Windows.Forms.Label();
            this.A_une_equipe_mail = new System.Windows.Forms.ComboBox();
            this.OK_CHOIX_MAIL = new System.Windows.Forms.Button();
            this.Tout_le_monde_MAIL = new System.Windows.Forms.Button();
            this.Retour_mail = new System.Windows.Forms.PictureBox();
            this.telephone_box_MAIL = new System.Windows.Forms.TextBox();
            this.Rech_ENOI_MAIL_EQ = new System.Windows.Forms.Button();
            this.Rech_ENOI_MAIL = new System.Windows.Forms.Button();
            this.Expediteur_mail = new System.Windows.Forms.TextBox();
            this.Historique_SMS = new System.Windows.Forms.TextBox();
            this.Bouton_historique_sms = new System.Windows.Forms.Button();
            this.Ajout_mail_box = new System.Windows.Forms.TextBox();
            this.Bouton_ajout_mail = new System.Windows.Forms.Button();
            this.Ajout_mdp_box = new System.Windows.Forms.TextBox();
            this.Bouton_ajout_mdp = new System.Windows.Forms.Button();
            this.Ajouter_une_equipe_box = new System.Windows.Forms.TextBox();
            this.Bouton_creer_equipe = new System.Windows.Forms.Button();
            this.Supprimer_une_equipe_box = new System.Windows.Forms.TextBox();
            this.Bouton_supprimer_equipe = new System.Windows.Forms.Button();
            this.choix_equipe_combo_box_mod = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Retour_sms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Envoi_SMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Retour_mail)).BeginInit();
            this.SuspendLayout();
            // 
            // choix_equipe_sms
            // 
            this.choix_equipe_sms.Location = new System.Drawing.Point(12, 15);
            this.choix_equipe_sms.Name = "choix_equipe_sms";
            this.choix_equipe_sms.Size = new System.Drawing.Size(200, 20);
            this.choix_equipe_sms.TabIndex = 0;
            this.choix_equipe_sms.Text = "ENVOI D'UN SMS A UNE EQUIPE :";
            // 
            // A_une_equipe
            // 
            this.A_une_equipe.FormattingEnabled = true;
            this.A_une_equipe.Location = new System.Drawing.Point(12, 40);
            this.A_une_equipe.Name = "A_une_equipe";
            this.A_une_equipe.Size = new System.Drawing.Size(200, 21);
            this.A_une_equipe.TabIndex = 1;
            // 
            // OK_CHOIX
            // 
            this.OK_CHOIX.Location = new System.Drawing.Point(220, 38);
            this.OK_CHOIX.Name = "OK_CHOIX";
            this.OK_CHOIX.Size = new System.Drawing.Size(80, 25);
            this.OK_CHOIX.TabIndex = 2;
            this.OK_CHOIX.Text = "OK";
            this.OK_CHOIX.UseVisualStyleBackColor = true;
            // 
            // Tout_le_monde
            // 
            this.Tout_le_monde.Location = new System.Drawing.Point(310, 38);
            this.Tout_le_monde.Name = "Tout_le_monde";
            this.Tout_le_monde.Size = new System.Drawing.Size(160, 25);
            this.Tout_le_monde.TabIndex = 3;
            this.Tout_le_monde.Text = "TOUT LE MONDE";
            this.Tout_le_monde.UseVisualStyleBackColor = true;
            this.Tout_le_monde.Click += new System.EventHandler(this.CHOIX_ENVOI_equipe_ou_all);
            // 
            // Retour_sms
            // 
            this.Retour_sms.Location = new System.Drawing.Point(12, 38);
            this.Retour_sms.Name = "Retour_sms";
            this.Retour_sms.Size = new System.Drawing.Size(25, 25);
            this.Retour_sms.TabIndex = 4;
            this.Retour_sms.TabStop = false;
            this.Retour_sms.Visible = false;
            // 
            // telephone_box_SMS
            // 
            this.telephone_box_SMS.Location = new System.Drawing.Point(12, 75);
            this.telephone_box_SMS.Name = "telephone_box_SMS";
            this.telephone_box_SMS.Size = new System.Drawing.Size(200, 20);
            this.telephone_box_SMS.TabIndex = 5;
            // 
            // Rech_ENOI_SMS_EQ
            // 
            this.Rech_ENOI_SMS_EQ.Location = new System.Drawing.Point(220, 73);
            this.Rech_ENOI_SMS_EQ.Name = "Rech_ENOI_SMS_EQ";
            this.Rech_ENOI_SMS_EQ.Size = new System.Drawing.Size(250, 25);
            this.Rech_ENOI_SMS_EQ.TabIndex = 6;
            this.Rech_ENOI_SMS_EQ.Text = "RECHERCHER (EQUIPE)";
            this.Rech_ENOI_SMS_EQ.UseVisualStyleBackColor = true;
            this.Rech_ENOI_SMS_EQ.Click += new System.EventHandler(this.Recherche_Envoi_SMS_EQ);
            // 
            // Rech_ENOI_SMS
            // 
            this.Rech_ENOI_SMS.Location = new System.Drawing.Point(220, 73);
            this.Rech_ENOI_SMS.Name = "Rech_ENOI_SMS";
            this.Rech_ENOI_SMS.Size = new System.Drawing.Size(250, 25);
            this.Rech_ENOI_SMS.TabIndex = 7;
            this.Rech_ENOI_SMS.Text = "RECHERCHER (TOUT LE MONDE)";
            this.Rech_ENOI_SMS.UseVisualStyleBackColor = true;
            this.Rech_ENOI_SMS.Visible = false;
            // 
            // Expediteur_label
            // 
            this.Expediteur_label.Location = new System.Drawing.Point(12, 118);
            this.Expediteur_label.Name = "Expediteur_label";
            this.Expediteur_label.Size = new System.Drawing.Size(110, 20);
            this.Expediteur_label.TabIndex = 8;
            this.Expediteur_label.Text = "EXPEDITEUR :";
            this.Expediteur_label.Visible = false;
            // 
            // Expediteur
            // 
            this.Expediteur.Location = new System.Drawing.Point(130, 115);
            this.Expediteur.Name = "Expediteur";
            this.Expediteur.Size = new System.Drawing.Size(340, 20);
            this.Expediteur.TabIndex = 9;
            this.Expediteur.Visible = false;
            // 
            // Destinataire_label
            // 
            this.Destinataire_label.Location = new System.Drawing.Point(12, 148);
            this.Destinataire_label.Name = "Destinataire_label";
            this.Destinataire_label.Size = new System.Drawing.Size(110, 20);
            this.Destinataire_label.TabIndex = 10;
            this.Destinataire_label.Text = "DESTINATAIRE :";
            this.Destinataire_label.Visible = false;
            // 
            // Destinataire
            // 
            this.Destinataire.Location = new System.Drawing.Point(130, 145);
            this.Destinataire.Name = "Destinataire";
            this.Destinataire.Size = new System.Drawing.Size(340, 20);
            this.Destinataire.TabIndex = 11;
            this.Destinataire.Visible = false;
            // 
            // Message_label
            // 
            this.Message_label.Location = new System.Drawing.Point(12, 178);
            this.Message_label.Name = "Message_label";
            this.Message_label.Size = new System.Drawing.Size(110, 20);
            this.Message_label.TabIndex = 12;
            this.Message_label.Text = "MESSAGE :";
            this.Message_label.Visible = false;
            // 
            // Message_contenu
            // 
            this.Message_contenu.Location = new System.Drawing.Point(130, 175);
            this.Message_contenu.Multiline = true;
            this.Message_contenu.Name = "Message_contenu";
            this.Message_contenu.Size = new System.Drawing.Size(340, 120);
            this.Message_contenu.TabIndex = 13;
            this.Message_contenu.Visible = false;
            // 
            // compte_message
            // 
            this.compte_message.Location = new System.Drawing.Point(130, 305);
            this.compte_message.Name = "compte_message";
            this.compte_message.Size = new System.Drawing.Size(110, 20);
            this.compte_message.TabIndex = 14;
            this.compte_message.Text = "0";
            this.compte_message.Visible = false;
            // 
            // Nombre_sms
            // 
            this.Nombre_sms.Location = new System.Drawing.Point(250, 305);
            this.Nombre_sms.Name = "Nombre_sms";
            this.Nombre_sms.Size = new System.Drawing.Size(110, 20);
            this.Nombre_sms.TabIndex = 15;
            this.Nombre_sms.Text = "0 SMS";
            this.Nombre_sms.Visible = false;
            // 
            // Envoi_SMS
            // 
            this.Envoi_SMS.Location = new System.Drawing.Point(410, 302);
            this.Envoi_SMS.Name = "Envoi_SMS";
            this.Envoi_SMS.Size = new System.Drawing.Size(60, 40);
            this.Envoi_SMS.TabIndex = 16;
            this.Envoi_SMS.TabStop = false;
            this.Envoi_SMS.Visible = false;
            // 
            // Message_bienvenue
            // 
            this.Message_bienvenue.Location = new System.Drawing.Point(12, 350);
            this.Message_bienvenue.Name = "Message_bienvenue";
            this.Message_bienvenue.Size = new System.Drawing.Size(200, 20);
            this.Message_bienvenue.TabIndex = 17;
            this.Message_bienvenue.Visible = false;
            // 
            // choix_equipe_mail
            // 
            this.choix_equipe_mail.Location = new System.Drawing.Point(500, 15);
            this.choix_equipe_mail.Name = "choix_equipe_mail";
            this.choix_equipe_mail.Size = new System.Drawing.Size(200, 20);
            this.choix_equipe_mail.TabIndex = 18;
            this.choix_equipe_mail.Text = "ENVOI D'UN MAIL A UNE EQUIPE :";
            // 
            // A_une_equipe_mail
            // 
            this.A_une_equipe_mail.FormattingEnabled = true;
            this.A_une_equipe_mail.Location = new System.Drawing.Point(500, 40);
            this.A_une_equipe_mail.Name = "A_une_equipe_mail";
            this.A_une_equipe_mail.Size = new System.Drawing.Size(200, 21);
            this.A_une_equipe_mail.TabIndex = 19;
            // 
            // OK_CHOIX_MAIL
            // 
            this.OK_CHOIX_MAIL.Location = new System.Drawing.Point(708, 38);
            this.OK_CHOIX_MAIL.Name = "OK_CHOIX_MAIL";
            this.OK_CHOIX_MAIL.Size = new System.Drawing.Size(80, 25);
            this.OK_CHOIX_MAIL.TabIndex = 20;
            this.OK_CHOIX_MAIL.Text = "OK";
            this.OK_CHOIX_MAIL.UseVisualStyleBackColor = true;
            // 
            // Tout_le_monde_MAIL
            // 
            this.Tout_le_monde_MAIL.Location = new System.Drawing.Point(798, 38);
            this.Tout_le_monde_MAIL.Name = "Tout_le_monde_MAIL";
            this.Tout_le_monde_MAIL.Size = new System.Drawing.Size(160, 25);
            this.Tout_le_monde_MAIL.TabIndex = 21;
            this.Tout_le_monde_MAIL.Text = "TOUT LE MONDE";
            this.Tout_le_monde_MAIL.UseVisualStyleBackColor = true;
            this.Tout_le_monde_MAIL.Click += new System.EventHandler(this.CHOIX_ENVOI_equipe_ou_all_mail);
            // 
            // Retour_mail
            // 
            this.Retour_mail.Location = new System.Drawing.Point(500, 38);
            this.Retour_mail.Name = "Retour_mail";
            this.Retour_mail.Size = new System.Drawing.Size(25, 25);
            this.Retour_mail.TabIndex = 22;
            this.Retour_mail.TabStop = false;
            this.Retour_mail.Visible = false;
            // 
            // telephone_box_MAIL
            // 
            this.telephone_box_MAIL.Location = new System.Drawing.Point(500, 75);
            this.telephone_box_MAIL.Name = "telephone_box_MAIL";
            this.telephone_box_MAIL.Size = new System.Drawing.Size(200, 20);
            this.telephone_box_MAIL.TabIndex = 23;
            this.telephone_box_MAIL.Visible = false;
            // 
            // Rech_ENOI_MAIL_EQ
            // 
            this.Rech_ENOI_MAIL_EQ.Location = new System.Drawing.Point(708, 73);
            this.Rech_ENOI_MAIL_EQ.Name = "Rech_ENOI_MAIL_EQ";
            this.Rech_ENOI_MAIL_EQ.Size = new System.Drawing.Size(250, 25);
            this.Rech_ENOI_MAIL_EQ.TabIndex = 24;
            this.Rech_ENOI_MAIL_EQ.Text = "RECHERCHER (EQUIPE)";
            this.Rech_ENOI_MAIL_EQ.UseVisualStyleBackColor = true;
            // 
            // Rech_ENOI_MAIL
            // 
            this.Rech_ENOI_MAIL.Location = new System.Drawing.Point(708, 73);
            this.Rech_ENOI_MAIL.Name = "Rech_ENOI_MAIL";
            this.Rech_ENOI_MAIL.Size = new System.Drawing.Size(250, 25);
            this.Rech_ENOI_MAIL.TabIndex = 25;
            this.Rech_ENOI_MAIL.Text = "RECHERCHER (TOUT LE MONDE)";
            this.Rech_ENOI_MAIL.UseVisualStyleBackColor = true;
            this.Rech_ENOI_MAIL.Visible = false;
            // 
            // Expediteur_mail
            // 
            this.Expediteur_mail.Location = new System.Drawing.Point(500, 115);
            this.Expediteur_mail.Name = "Expediteur_mail";
            this.Expediteur_mail.Size = new System.Drawing.Size(200, 20);
            this.Expediteur_mail.TabIndex = 26;
            this.Expediteur_mail.Visible = false;
            // 
            // Historique_SMS
            // 
            this.Historique_SMS.Location = new System.Drawing.Point(500, 145);
            this.Historique_SMS.Multiline = true;
            this.Historique_SMS.Name = "Historique_SMS";
            this.Historique_SMS.ReadOnly = true;
            this.Historique_SMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Historique_SMS.Size = new System.Drawing.Size(458, 180);
            this.Historique_SMS.TabIndex = 27;
            // 
            // Bouton_historique_sms
            // 
            this.Bouton_historique_sms.Location = new System.Drawing.Point(500, 330);
            this.Bouton_historique_sms.Name = "Bouton_historique_sms";
            this.Bouton_historique_sms.Size = new System.Drawing.Size(250, 25);
            this.Bouton_historique_sms.TabIndex = 28;
            this.Bouton_historique_sms.Text = "HISTORIQUE DES SMS";
            this.Bouton_historique_sms.UseVisualStyleBackColor = true;
            this.Bouton_historique_sms.Click += new System.EventHandler(this.Historique_SMS_fichier);
            // 
            // Ajout_mail_box
            // 
            this.Ajout_mail_box.Location = new System.Drawing.Point(500, 380);
            this.Ajout_mail_box.Name = "Ajout_mail_box";
            this.Ajout_mail_box.Size = new System.Drawing.Size(200, 20);
            this.Ajout_mail_box.TabIndex = 29;
            // 
            // Bouton_ajout_mail
            // 
            this.Bouton_ajout_mail.Location = new System.Drawing.Point(708, 378);
            this.Bouton_ajout_mail.Name = "Bouton_ajout_mail";
            this.Bouton_ajout_mail.Size = new System.Drawing.Size(250, 25);
            this.Bouton_ajout_mail.TabIndex = 30;
            this.Bouton_ajout_mail.Text = "ENREGISTRER LE MAIL";
            this.Bouton_ajout_mail.UseVisualStyleBackColor = true;
            this.Bouton_ajout_mail.Click += new System.EventHandler(this.Ajout_mail_pour_sms);
            // 
            // Ajout_mdp_box
            // 
            this.Ajout_mdp_box.Location = new System.Drawing.Point(500, 410);
            this.Ajout_mdp_box.Name = "Ajout_mdp_box";
            this.Ajout_mdp_box.PasswordChar = '*';
            this.Ajout_mdp_box.Size = new System.Drawing.Size(200, 20);
            this.Ajout_mdp_box.TabIndex = 31;
            // 
            // Bouton_ajout_mdp
            // 
            this.Bouton_ajout_mdp.Location = new System.Drawing.Point(708, 408);
            this.Bouton_ajout_mdp.Name = "Bouton_ajout_mdp";
            this.Bouton_ajout_mdp.Size = new System.Drawing.Size(250, 25);
            this.Bouton_ajout_mdp.TabIndex = 32;
            this.Bouton_ajout_mdp.Text = "ENREGISTRER LE MOT DE PASSE";
            this.Bouton_ajout_mdp.UseVisualStyleBackColor = true;
            this.Bouton_ajout_mdp.Click += new System.EventHandler(this.Ajout_mdp_pour_sms);
            // 
            // Ajouter_une_equipe_box
            // 
            this.Ajouter_une_equipe_box.Location = new System.Drawing.Point(12, 380);
            this.Ajouter_une_equipe_box.Name = "Ajouter_une_equipe_box";
            this.Ajouter_une_equipe_box.Size = new System.Drawing.Size(200, 20);
            this.Ajouter_une_equipe_box.TabIndex = 33;
            // 
            // Bouton_creer_equipe
            // 
            this.Bouton_creer_equipe.Location = new System.Drawing.Point(220, 378);
            this.Bouton_creer_equipe.Name = "Bouton_creer_equipe";
            this.Bouton_creer_equipe.Size = new System.Drawing.Size(250, 25);
            this.Bouton_creer_equipe.TabIndex = 34;
            this.Bouton_creer_equipe.Text = "CREER L'EQUIPE";
            this.Bouton_creer_equipe.UseVisualStyleBackColor = true;
            this.Bouton_creer_equipe.Click += new System.EventHandler(this.CREER_EQUIPE);
            // 
            // Supprimer_une_equipe_box
            // 
            this.Supprimer_une_equipe_box.Location = new System.Drawing.Point(12, 410);
            this.Supprimer_une_equipe_box.Name = "Supprimer_une_equipe_box";
            this.Supprimer_une_equipe_box.Size = new System.Drawing.Size(200, 20);
            this.Supprimer_une_equipe_box.TabIndex = 35;
            // 
            // Bouton_supprimer_equipe
            // 
            this.Bouton_supprimer_equipe.Location = new System.Drawing.Point(220, 408);
            this.Bouton_supprimer_equipe.Name = "Bouton_supprimer_equipe";
            this.Bouton_supprimer_equipe.Size = new System.Drawing.Size(250, 25);
            this.Bouton_supprimer_equipe.TabIndex = 36;
            this.Bouton_supprimer_equipe.Text = "SUPPRIMER L'EQUIPE";
            this.Bouton_supprimer_equipe.UseVisualStyleBackColor = true;
            this.Bouton_supprimer_equipe.Click += new System.EventHandler(this.SUPPRIMER_EQUIPE);
            // 
            // choix_equipe_combo_box_mod
            // 
            this.choix_equipe_combo_box_mod.FormattingEnabled = true;
            this.choix_equipe_combo_box_mod.Location = new System.Drawing.Point(12, 440);
            this.choix_equipe_combo_box_mod.Name = "choix_equipe_combo_box_mod";
            this.choix_equipe_combo_box_mod.Size = new System.Drawing.Size(200, 21);
            this.choix_equipe_combo_box_mod.TabIndex = 37;
            // 
            // PBCARDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 475);
            this.Controls.Add(this.choix_equipe_combo_box_mod);
            this.Controls.Add(this.Bouton_supprimer_equipe);
            this.Controls.Add(this.Supprimer_une_equipe_box);
            this.Controls.Add(this.Bouton_creer_equipe);
            this.Controls.Add(this.Ajouter_une_equipe_box);
            this.Controls.Add(this.Bouton_ajout_mdp);
            this.Controls.Add(this.Ajout_mdp_box);
            this.Controls.Add(this.Bouton_ajout_mail);
            this.Controls.Add(this.Ajout_mail_box);
            this.Controls.Add(this.Bouton_historique_sms);
            this.Controls.Add(this.Historique_SMS);
            this.Controls.Add(this.Expediteur_mail);
            this.Controls.Add(this.Rech_ENOI_MAIL);
            this.Controls.Add(this.Rech_ENOI_MAIL_EQ);
            this.Controls.Add(this.telephone_box_MAIL);
            this.Controls.Add(this.Retour_mail);
            this.Controls.Add(this.Tout_le_monde_MAIL);
            this.Controls.Add(this.OK_CHOIX_MAIL);
            this.Controls.Add(this.A_une_equipe_mail);
            this.Controls.Add(this.choix_equipe_mail);
            this.Controls.Add(this.Message_bienvenue);
            this.Controls.Add(this.Envoi_SMS);
            this.Controls.Add(this.Nombre_sms);
            this.Controls.Add(this.compte_message);
            this.Controls.Add(this.Message_contenu);
            this.Controls.Add(this.Message_label);
            this.Controls.Add(this.Destinataire);
            this.Controls.Add(this.Destinataire_label);
            this.Controls.Add(this.Expediteur);
            this.Controls.Add(this.Expediteur_label);
            this.Controls.Add(this.Rech_ENOI_SMS);
            this.Controls.Add(this.Rech_ENOI_SMS_EQ);
            this.Controls.Add(this.telephone_box_SMS);
            this.Controls.Add(this.Retour_sms);
            this.Controls.Add(this.Tout_le_monde);
            this.Controls.Add(this.OK_CHOIX);
            this.Controls.Add(this.A_une_equipe);
            this.Controls.Add(this.choix_equipe_sms);
            this.Name = "PBCARDForm";
            this.Text = "TORTERIX";
            ((System.ComponentModel.ISupportInitialize)(this.Retour_sms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Envoi_SMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Retour_mail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Bouton_historique_sms;
        private System.Windows.Forms.Button Bouton_ajout_mail;
        private System.Windows.Forms.Button Bouton_ajout_mdp;
        private System.Windows.Forms.Button Bouton_creer_equipe;
        private System.Windows.Forms.Button Bouton_supprimer_equipe;

    }
}
