/*
 * Checks the shared helpers: the message dialogs, the line-break repeater, the two-way choice and
 * the form-size locking.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DoublonsKiller.MethodesGlobales;

namespace DoublonsKiller
{
    public class MethodesGlobalesTests
    {
        [Fact]
        public void MessagesOuvrentLeurBoite()
        {
            string Lu = null;
            // The yes/no lambdas assign Lu after the timer has filled it, so the result is
            // prepended to the captured title and buttons, for example "Yes" + " " + "Information
            // Yes No".
            foreach (var (Show, Attendu) in new (Action<string>, string)[] {
                (ShowInfoMessage, "Information OK"),
                (T => Lu = ShowInfoYesNoMessage(T) + " " + Lu, "Yes Information Yes No"),
                (T => Lu = ShowAvertissementYesNoMessage(T) + " " + Lu, "Yes Avertissement Yes No"),
                (ShowErrorMessage, "Erreur OK") })
            {
                // Show blocks until its dialog closes, so this timer, started before the call,
                // fires inside the dialog's message loop.
                var Minuteur = new Timer { Enabled = true };
                Minuteur.Tick += (s, e) =>
                {
                    // The timer is stopped first so it fires only once, for this dialog.
                    Minuteur.Stop();
                    // The dialog is taken as the most recently opened form. Its title and button
                    // labels go into Lu, then its default button is clicked to close it.
                    var Boite = Application.OpenForms[Application.OpenForms.Count - 1];
                    Lu = string.Join(" ", Boite.Controls.OfType<Button>().Select(b => b.Text).Prepend(Boite.Text));
                    Boite.AcceptButton.PerformClick();
                };
                Show("Texte");
                Assert.Equal(Attendu, Lu);
            }
        }

        [Fact]
        public void SautDeLigneRepete()
        {
            Assert.Equal("\n\n\n", SautDeLigne(3));
            Assert.Equal("", SautDeLigne(0));
            // A negative count throws instead of giving an empty string.
            Assert.Throws<ArgumentOutOfRangeException>(() => SautDeLigne(-1));
        }

        [Fact]
        public void IfThenChoisit()
        {
            StringComparer A = StringComparer.Ordinal, B = StringComparer.InvariantCulture;
            Assert.Equal("a", IfThen(true, "a", "b"));
            Assert.Equal("b", IfThen(false, "a", "b"));
            // Assert.Same confirms that IfThen returns the very reference it was given.
            Assert.Same(A, IfThen(true, A, B));
            Assert.Same(B, IfThen(false, A, B));
            Assert.True(IfThen(true, true, false));
            Assert.False(IfThen(false, true, false));
        }

        [Fact]
        public void FormSizeVerrouille()
        {
            using (var MonForm = new Form())
            {
                Size[] Tailles() => new[] { MonForm.Size, MonForm.MinimumSize, MonForm.MaximumSize };
                InitFormSize(MonForm);
                // Size, minimum and maximum are equal, which locks the size. The growth step, from
                // 468 by 583 to 470 by 691, is 2 by 108 pixels.
                Assert.Equal(Enumerable.Repeat(new Size(468, 583), 3), Tailles());
                IncreaseFormSize(MonForm);
                Assert.Equal(Enumerable.Repeat(new Size(470, 691), 3), Tailles());
            }
        }
    }
}
