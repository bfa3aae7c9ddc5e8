/*
 * Checks that Tout_le_monde and Tout_le_monde_MAIL change exactly which top-level controls are
 * visible. The listed team-choice controls are hidden, the phone box and its buttons are shown,
 * and nothing else changes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    public class ChoiceTests
    {
        [Theory]
        [InlineData("Tout_le_monde", "telephone_box_SMS Rech_ENOI_SMS Retour_sms",
            "A_une_equipe Tout_le_monde choix_equipe_sms OK_CHOIX Rech_ENOI_SMS_EQ")]
        [InlineData("Tout_le_monde_MAIL", "telephone_box_MAIL Rech_ENOI_MAIL Retour_mail",
            "A_une_equipe_mail Tout_le_monde_MAIL choix_equipe_mail OK_CHOIX_MAIL Rech_ENOI_MAIL_EQ")]
        public void Sending_to_everyone_swaps_the_team_choice_for_the_phone_box(string button, string shown, string hidden)
        {
            using (var run = new FormHarness())
            {
                var before = Visible(run.Form);
                run.Click(button);

                // Expected names are those visible before the click, minus the hidden ones, plus
                // the shown ones; both sides are sorted so that control order is ignored.
                var expected = before.Except(hidden.Split(' ')).Union(shown.Split(' ')).OrderBy(n => n);
                Assert.Equal(expected, Visible(run.Form).OrderBy(n => n));
            }
        }

        static string[] Visible(Form form)
        {
            return form.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name).ToArray();
        }
    }
}
