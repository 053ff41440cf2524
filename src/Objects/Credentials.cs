/*
 * Holds the stored connection settings; SetValuesProcessor reads User, Password and Url from it.
 */
namespace BRARETIA.HotSOSConnector.Objects
{
    public class Credentials
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string Url { get; set; }
        public string AssignID { get; set; }
        public string EwsServer { get; set; }
        public string EwsUserName { get; set; }
        public string EwsPassword { get; set; }
        public string LastConnection { get; set; }
    }
}
