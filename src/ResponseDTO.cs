/*
 * Reports whether an operation succeeded, with a message for the caller.
 */
namespace Models
{
    public  class ResponseDTO
    {
        public   bool Success { get; set; }
        public  string Message { get; set; }
        public ResponseDTO()
        {

        }

    }
}
