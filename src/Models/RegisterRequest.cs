/*
 * Carries the names, email, password and department ID used to register a new user.
 */
namespace TimerTaskClient.Models
{
    public class RegisterRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public int DepartmentId { get; set; }
    }
}
