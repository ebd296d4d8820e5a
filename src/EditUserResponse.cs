/*
 * Returns a user after an edit, together with an Otp string.
 */
namespace Models
{
    public  class EditUserResponse
    {

        public UserModels UpdatedUser { get; set; }
        public string Otp { get; set; }
        public EditUserResponse()
        {

        }
    }
}
