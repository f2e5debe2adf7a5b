namespace AdrPro2019.Tests
{
    static partial class TestBaza
    {
        /// <summary>
        /// Starts the main window on a fresh Baza as Program does, in limit mode: the About dialog
        /// that opens at start is closed, then the window is shown. Call inside Ui.Run.
        /// </summary>
        public static FMain fStart(params string[] args)
        {
            return fStartIn(fMake(), args);
        }

        /// <summary>The same on a Baza start folder the test made and changed itself.</summary>
        public static FMain fStartIn(string sDir, params string[] args)
        {
            Ui.Expect<FAboutRu>(f => f.Close());
            FMain fm = new FMain(args);
            fm.StartDir = sDir;
            fm.Show();
            Ui.Pump();
            return fm;
        }
    }
}
