namespace AdrPro2019
{
    /// <summary>
    /// The About dialog for RegContri 1: FAbout with FRegPaswRu as its registration.
    /// </summary>
    public class FAboutRu : FAbout
    {
        protected override FRegPasw fNewRegPasw()
        {
            return new FRegPaswRu();
        }
    }
}
