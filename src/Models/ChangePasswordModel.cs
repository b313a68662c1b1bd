/*
 * Carries an email together with the new password to set.
 */
namespace TimerTaskClient.Models
{
    public class ChangePasswordModel
    {
        public string Email { get; set; }
        public string NewPassword { get; set; }
    }
}
