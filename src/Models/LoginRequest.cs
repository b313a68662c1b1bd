/*
 * Carries the email and password given for a login attempt.
 */
namespace TimerTaskClient.Models
{
    public class LoginRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
