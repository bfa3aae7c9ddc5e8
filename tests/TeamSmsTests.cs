/*
 * Checks the button that prepares an SMS to a team. A caller number known in JALMERA6 and a team
 * with contacts show the compose panel, with the team's numbers joined by semicolons in
 * Destinataire and the caller in Expediteur. An unknown caller, or a team without contacts, leaves
 * the panel hidden.
 */
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    // Preparing an SMS to a team (Recherche_Envoi_SMS_EQ, Remplissage_SMS_EQ).
    public class TeamSmsTests
    {
        /// <summary>
        /// Controls that make up the compose panel; every test checks all of them together, shown
        /// or hidden.
        /// </summary>
        static readonly string[] ComposePanel = { "Expediteur", "Destinataire", "Message_contenu", "Expediteur_label",
            "Destinataire_label", "Message_label", "compte_message", "Envoi_SMS", "Nombre_sms" };

        static FormHarness Start()
        {
            var run = new FormHarness("ROUGE", "BLEU");
            run.Sql("INSERT INTO JALMERA6 (PRENOM, TELEPHONE, EQUIPE_CLASSE) VALUES ('MARIE', '0601020304', 'ROUGE'), ('PAUL', '0605060708', 'ROUGE');");
            return run;
        }

        static void Prepare(FormHarness run, string phone, string team)
        {
            run.Find<ComboBox>("A_une_equipe").Text = team;
            run.Find<TextBox>("telephone_box_SMS").Text = phone;
            run.Click("Rech_ENOI_SMS_EQ");
        }

        [Fact]
        public void A_known_caller_gets_the_team_numbers_in_the_compose_panel()
        {
            using (var run = Start())
            {
                Prepare(run, "0601020304", "ROUGE");

                // Both ROUGE contacts appear, joined by one semicolon with none at the end.
                Assert.Equal("0601020304;0605060708", run.Find<TextBox>("Destinataire").Text);
                Assert.Equal("0601020304", run.Find<TextBox>("Expediteur").Text);
                Assert.All(ComposePanel, name => Assert.True(run.Find<Control>(name).Visible, name));
            }
        }

        [Theory]
        [InlineData("0601020304", "BLEU")]
        [InlineData("0699999999", "ROUGE")]
        public void An_unknown_caller_or_a_team_without_contacts_gets_no_compose_panel(string phone, string team)
        {
            using (var run = Start())
            {
                Prepare(run, phone, team);

                Assert.All(ComposePanel, name => Assert.False(run.Find<Control>(name).Visible, name));
            }
        }

        [Fact]
        public void An_unknown_caller_after_a_known_one_gets_no_compose_panel()
        {
            using (var run = Start())
            {
                // After the first call, the unknown caller must leave Expediteur empty, whatever
                // that call put there, and hide the panel.
                Prepare(run, "0601020304", "BLEU");
                Prepare(run, "0699999999", "ROUGE");

                Assert.Equal("", run.Find<TextBox>("Expediteur").Text);
                Assert.All(ComposePanel, name => Assert.False(run.Find<Control>(name).Visible, name));
            }
        }
    }
}
