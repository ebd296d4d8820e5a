/*
 * Login input whose mobile number, password and MobileKey strings default to empty, not null.
 */
namespace Models
{
    public class UserLogin
    {

        public string Mobileno { get; set; } = "";
        public string Password { get; set; } = "";

        public bool OtpStatus { get; set; }
        public  string MobileKey { get; set; } = "";
        public UserLogin()
        {

        }
    }
}
