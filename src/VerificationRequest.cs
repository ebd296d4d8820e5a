/*
 * Carries an email address, phone number and username for a verification request.
 */
namespace Models
{
    public class VerificationRequest
    {
        public string EmailId { get; set; }
        public string Phone { get; set; }
        public string Username { get; set; }
        public VerificationRequest()
        {

        }
        
    }
}
