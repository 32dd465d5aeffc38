/*
 * Opens a window titled with the folder given as the first argument, or the current directory if
 * none is given, and adds one button per dialog helper. Each button passes the same text to its
 * helper: the path, two line breaks, then whether the folder exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using static DoublonsKiller.MethodesGlobales;

namespace DoublonsKiller
{
    static class Program
    {
        [STAThread]
        static void Main(string[] Args)
        {
            Chemin = Args.Length > 0 ? Args[0] : Environment.CurrentDirectory;
            var Texte = Chemin + SautDeLigne(2) + IfThen(Directory.Exists(Chemin), "existe", "n'existe pas");
            var MonForm = new Form { Text = Chemin };
            InitFormSize(MonForm);
            var Panneau = new FlowLayoutPanel { Dock = DockStyle.Fill, Parent = MonForm };
            // Each tuple pairs a button label with a handler that takes the text. The yes/no
            // helpers return a value, so they are wrapped in lambdas to fit Action<string>. The
            // Agrandir handler ignores the text.
            foreach (var (Nom, Clic) in new (string, Action<string>)[] {
                ("Agrandir", T => IncreaseFormSize(MonForm)),
                ("Information", ShowInfoMessage),
                ("Oui/Non", T => ShowInfoYesNoMessage(T)),
                ("Avertissement", T => ShowAvertissementYesNoMessage(T)),
                ("Erreur", ShowErrorMessage) })
            {
                // Texte is built once before the loop, so every dialog reports the folder's state
                // at startup, not at click time.
                new Button { Text = Nom, AutoSize = true, Parent = Panneau }.Click += (s, e) => Clic(Texte);
            }
            Application.Run(MonForm);
        }
    }
}
