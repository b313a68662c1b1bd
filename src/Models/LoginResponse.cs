/*
 * Carries the result of a login: a message, the user's right as a string, whether the password
 * must be reset, the user's names and the contract start date. The parameterless constructor
 * leaves every value at its default.
 */
using System;

namespace TimerTaskClient.Models
{
    public class LoginResponse
    {
        public string Message { get; set; }
        public string UserRight { get; set; }
        public bool ResetPassword { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime StartDate { get; set; }

        public LoginResponse() { }

        public LoginResponse(string message, string userRight, bool resetPw, string firstName, string lastName, DateTime startDate)
        {
            Message = message;
            UserRight = userRight;
            ResetPassword = resetPw;
            FirstName = firstName;
            LastName = lastName;
            StartDate = startDate;
        }

    }
}
