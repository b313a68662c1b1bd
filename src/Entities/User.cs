/*
 * Holds a user's account data: names, email, password, a reset-password flag, contract start date,
 * department and a UserRight level. The full constructor turns an int right into the enum. Every
 * value can also be read or changed through the public properties or the matching Get and Set
 * methods.
 */
using System;

namespace TimerTaskClient.Entities
{
    public class User
    {
        public int thisID { get; set; }

        /*
         * name
         */
        public string thisFirstName { get; set; }
        public string thisLastName { get; set; }

        /* 
         * right described which functions may be used by the user
         */
        public UserRight thisRight { get; set; }
        /// <summary>
        /// The members take the default values 0 to 3 in the declared order, which matches the
        /// numbers the constructor maps. An unset thisRight is therefore standard.
        /// </summary>
        public enum UserRight
        {
            standard, erweitert, analyse, admin
        }

        /// <summary>
        /// May be null, since the constructor accepts a null password; GetPassword returns that
        /// null unchanged.
        /// </summary>
        public string? thisPassword { get; set; }
        public string thisEmail { get; set; }

        public bool thisResetPassword { get; set; }

        //start day of contract
        public DateTime thisStartDate { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it stays 0 until it is assigned through the property.
        /// </summary>
        public int thisDepartment { get; set; }

        public User() { }

        public User(int iD, string firstName, string lastName, int right, string? password, string email, bool resetPassword, DateTime startDate)
        {
            thisID = iD;
            thisFirstName = firstName;
            thisLastName = lastName;
            thisPassword = password;
            thisEmail = email;
            thisResetPassword = resetPassword;
            thisStartDate = startDate;
            // Maps 0 to standard, 1 to erweitert, 2 to analyse and 3 to admin; any other number
            // leaves thisRight at standard.
            switch(right)
            {
                case 0 :
                    thisRight = UserRight.standard;
                    break;
                case 1:
                    thisRight = UserRight.erweitert;
                    break;
                case 2:
                    thisRight = UserRight.analyse;
                    break;
                case 3:
                    thisRight = UserRight.admin;
                    break;
            }
        }

        public int GetID()
        {
            return thisID;
        }

        public void SetFirstName(string firstname)
        {
            thisFirstName = firstname;
        }

        public string GetFirstName()
        {
            return thisFirstName;
        }

        public void SetLastName(string lastname)
        {
            thisLastName = lastname;
        }

        public string GetLastName()
        {
            return thisLastName;
        }

        public void SetRight(UserRight right)
        {
            thisRight = right;
        }

        public UserRight GetRight()
        {
            return thisRight;
        }

        public void SetPassword(string password)
        {
            thisPassword = password;
        }

        public string GetPassword()
        {
            return thisPassword;
        }

        public void SetEmail(string email)
        {
            thisEmail = email;
        }

        public string GetEmail()
        {
            return thisEmail;
        }

        public void SetResetPassword(bool resetPassword)
        {
            thisResetPassword = resetPassword;
        }

        public bool GetResetPassword()
        {
            return thisResetPassword;
        }

        public void SetStartDate(DateTime startDate)
        {
            thisStartDate = startDate;
        }

        public DateTime GetStartDate()
        {
            return thisStartDate;
        }
    }
}
