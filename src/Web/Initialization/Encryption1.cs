namespace TellaNex.Web.Initialization
{
    /// <summary>
    /// The licence key of a client installation: MakePassword(sisid, "745") is stored as
    /// ClintList.sisidkey and answered to the desktop client as its Sisidkey (ADDClint,
    /// ADDClint1, the ClintList save handler). The key's algorithm is not in this code, and no
    /// algorithm is made up for it: MakePassword makes no key and answers null, which matches no
    /// key a client holds, so a registration stores and answers no key and the client's own check
    /// of the key does not pass. The registration's pass-key and serial checks stay as they are.
    /// </summary>
    public static class Encryption1
    {
        public static string MakePassword(string st, string identifier)
        {
            return null;
        }
    }
}
