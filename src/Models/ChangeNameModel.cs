/*
 * Carries an email together with a new first and last name.
 */
namespace TimerTaskClient.Models
{
    public class ChangeNameModel
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
