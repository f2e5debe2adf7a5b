namespace AdrPro2019
{
    /// <summary>
    /// The registration dialog for RegContri 1: FRegPasw as it is (fTestDemo takes RegContri
    /// into account).
    /// </summary>
    public class FRegPaswRu : FRegPasw
    {
    }
}
