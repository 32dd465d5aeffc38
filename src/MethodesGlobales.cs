/*
 * Provides static helpers for a WinForms app: modal message boxes with fixed captions and icons, a
 * newline builder, typed conditional selectors, and two routines that lock a form to one of two
 * fixed sizes. Chemin is shared static state that any caller can read or set.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DoublonsKiller
{
    public static class MethodesGlobales
    {
        public static string Chemin; // Dossier sélectionné à la racine duquel se trouvent les fichiers et les dossiers à scanner

        public static void ShowInfoMessage(string Text)
        {
            // Passing null as owner gives the box no parent window; with only an OK button,
            // nothing is returned.
            MessageBox.Show(null, Text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Callers compare the result with DialogResult.Yes or DialogResult.No to decide what to
        /// do.
        /// </summary>
        public static DialogResult ShowInfoYesNoMessage(string Text)
        {
            return MessageBox.Show(null, Text, "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowAvertissementYesNoMessage(string Text)
        {
            return MessageBox.Show(null, Text, "Avertissement", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        public static void ShowErrorMessage(string Text)
        {
            MessageBox.Show(null, Text, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Example: SautDeLigne(3) gives "\n\n\n", zero gives an empty string, and a negative count
        /// makes Enumerable.Repeat throw ArgumentOutOfRangeException.
        /// </summary>
        public static string SautDeLigne(int Quantite)
        {
            return string.Concat(Enumerable.Repeat("\n", Quantite));
        }

        public static string IfThen(bool Value, string CaseTrue, string CaseFalse)
        {
            return Value ? CaseTrue : CaseFalse;
        }

        public static StringComparer IfThen(bool Value, StringComparer CaseTrue, StringComparer CaseFalse)
        {
            return Value ? CaseTrue : CaseFalse;
        }

        public static bool IfThen(bool Value, bool CaseTrue, bool CaseFalse)
        {
            return Value ? CaseTrue : CaseFalse;
        }

        /// <summary>
        /// Setting Size, MaximumSize and MinimumSize to the same value stops the user from resizing
        /// the form.
        /// </summary>
        public static void InitFormSize(Form MonForm)
        {
            var FormSize = new System.Drawing.Size(468, 583);
            MonForm.Size = FormSize;
            MonForm.MaximumSize = FormSize;
            MonForm.MinimumSize = FormSize;
        }

        /// <summary>
        /// Locks the form the same way as InitFormSize, but 2 pixels wider and 108 pixels taller
        /// (583 to 691).
        /// </summary>
        public static void IncreaseFormSize(Form MonForm)
        {
            var FormSize = new System.Drawing.Size(470, 691);
            MonForm.Size = FormSize;
            MonForm.MaximumSize = FormSize;
            MonForm.MinimumSize = FormSize;
        }
    }
}
