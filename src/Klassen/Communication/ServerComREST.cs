/*
 * Wraps each server endpoint the client uses in a synchronous method that builds a payload, passes
 * it with a relative route and an HTTP verb to one shared RestMethods object, and turns the
 * returned ReturnContent into a value callers can use directly. Read methods deserialize the body
 * into a list and fall back to an empty list when deserialization throws, so an empty result and a
 * failed call look the same to the caller. Write methods return true only for a 200 OK status.
 * Login, Register, ChangePassword and ChangeUserName take the email, and where needed the names
 * and department, from GlobalVariables, so those must be set before calling them.
 */
using System.Text.Json;
using System.Net;
using TimerTaskClient.Entities;
using TimerTaskClient.Klassen.Entities;
using TimerTaskClient.Models;

namespace TimerTaskClient.Klassen.Communication
{
    internal class ServerComREST
    {
        /// <summary>
        /// Every request made through this instance goes through this single RestMethods object.
        /// </summary>
        RestMethods restMethods = new RestMethods();
        /// <summary>
        /// Case-insensitive matching lets a JSON property such as "email" bind to a property named
        /// Email; every Deserialize call in the class uses these options.
        /// </summary>
        JsonSerializerOptions jsonDesOptions = new JsonSerializerOptions() { PropertyNameCaseInsensitive = true };
        #region USER

        /// <summary>
        /// Sends a GET with no payload and parses the body as a list of users.
        /// </summary>
        public List<User> GetAllEmployees()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/allEmployees", HttpMethod.Get, null, false);
            try
            {
                // A null or malformed body makes Deserialize throw, which yields the empty list
                // below; a body that is the literal JSON null deserializes without error and
                // returns null, so callers can still receive null here.
                return JsonSerializer.Deserialize<List<User>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<User>();
            }
        }

        /// <summary>
        /// Same pattern as GetAllEmployees: a GET with no payload, and an empty list on any
        /// deserialization failure.
        /// </summary>
        public List<DatabaseFaultyDays> GetFaultyDays()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/getFaultyDays", HttpMethod.Get, null, false);
            try
            {
                return JsonSerializer.Deserialize<List<DatabaseFaultyDays>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<DatabaseFaultyDays>();
            }
        }

        /// <summary>
        /// Has three outcomes: the parsed response on 200, a placeholder built from empty strings,
        /// false and DateTime.Now on 401, and null for any other status or an unreadable body, so
        /// callers can tell rejected credentials from other failures.
        /// </summary>
        public LoginResponse Login(string passwordHash)
        {
            LoginRequest loginRequest = new LoginRequest();
            // Only the hash is a parameter; the account is identified by GlobalVariables.email,
            // which must already hold the entered address.
            loginRequest.Email = GlobalVariables.email;
            loginRequest.Password = passwordHash;
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/login", HttpMethod.Post, loginRequest, false);
            try
            {
                if (returnContent.ResponseCode == HttpStatusCode.OK)
                {
                    return JsonSerializer.Deserialize<LoginResponse>(returnContent.Body, jsonDesOptions);
                }
                else if (returnContent.ResponseCode == HttpStatusCode.Unauthorized)
                {
                    // A non-null object is returned here, so a null check alone does not show
                    // whether the login succeeded.
                    return new LoginResponse("", "", false, "", "", DateTime.Now);
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Combines the return value and the out flag: 200 gives (true, false), 409 Conflict gives
        /// (false, true), and any other status gives (false, false), so false with the flag cleared
        /// means a failure other than a taken email.
        /// </summary>
        public bool Register(string passwordHash, out bool emailAlreadyInUse)
        {
            // Assigned up front so the out parameter has a value on every path; each branch below
            // overwrites it.
            emailAlreadyInUse = true;
            RegisterRequest registerRequest = new RegisterRequest();
            // All profile fields come from GlobalVariables, so they must be filled in before
            // Register is called.
            registerRequest.Email = GlobalVariables.email;
            registerRequest.Password = passwordHash;
            registerRequest.FirstName = GlobalVariables.firstName;
            registerRequest.LastName = GlobalVariables.lastName;
            registerRequest.DepartmentId = GlobalVariables.departmentId;
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/register", HttpMethod.Post, registerRequest, false);
            if (returnContent.ResponseCode == HttpStatusCode.OK)
            {
                emailAlreadyInUse = false;
                return true;
            }
            else if (returnContent.ResponseCode == HttpStatusCode.Conflict)
            {
                emailAlreadyInUse = true;
                return false;
            }
            else
            {
                emailAlreadyInUse = false;
                return false;
            }

        }

        /// <summary>
        /// The account is chosen by GlobalVariables.email, not by a parameter; the result is true
        /// only for 200 OK.
        /// </summary>
        public bool ChangePassword(string newPassword)
        {
            ChangePasswordModel changePasswordModel = new ChangePasswordModel();
            changePasswordModel.NewPassword = newPassword;
            changePasswordModel.Email = GlobalVariables.email;
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/changePassword", HttpMethod.Put, changePasswordModel, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Sends the names currently stored in GlobalVariables, so the caller updates them there
        /// first and passes nothing in.
        /// </summary>
        public bool ChangeUserName()
        {
            ChangeNameModel changeNameModel = new ChangeNameModel();
            changeNameModel.FirstName = GlobalVariables.firstName;
            changeNameModel.LastName = GlobalVariables.lastName;
            changeNameModel.Email = GlobalVariables.email;
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/changeUserName", HttpMethod.Put, changeNameModel, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Sends the whole User object as the payload; ResetPassword, DeleteUser and
        /// ChangeUserRight all report success only for 200 OK.
        /// </summary>
        internal bool ResetPassword(User user)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/resetPassword", HttpMethod.Put, user, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool DeleteUser(User user)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/deleteUser", HttpMethod.Delete, user, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool ChangeUserRight(User user)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("User/changeUserRight", HttpMethod.Put, user, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        #endregion USER

        #region USERINPUT

        /// <summary>
        /// Reads return an empty list both when nothing matches and when the request or
        /// deserialization fails.
        /// </summary>
        public List<UserInput> GetInputByDate(DateTime dateToSearch)
        {
            // The date goes in the same argument that the write methods use for their bodies.
            ReturnContent returnContent = restMethods.SendSomethingToRest("UserInput/getByDate", HttpMethod.Get, dateToSearch, false);
            try
            {
                return JsonSerializer.Deserialize<List<UserInput>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<UserInput>();
            }
        }

        /// <summary>
        /// The email is a parameter here, so any employee's inputs can be asked for, not only those
        /// of GlobalVariables.email.
        /// </summary>
        public List<UserInput> GetInputByEmployee(string email)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("UserInput/getByEmployee", HttpMethod.Get, email, false);
            try
            {
                return JsonSerializer.Deserialize<List<UserInput>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<UserInput>();
            }
        }

        public List<UserInput> GetInputsByOrder(string orderName)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("UserInput/getByOrder", HttpMethod.Get, orderName, false);
            try
            {
                return JsonSerializer.Deserialize<List<UserInput>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<UserInput>();
            }
        }

        /// <summary>
        /// The whole list goes out in one POST and one status code decides the result for all
        /// entries, so false gives no per-entry detail.
        /// </summary>
        public bool InsertAndUpdateEntities(List<UserInput> inputsToInsertAndUpdate)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("UserInput/insertAndUpdate", HttpMethod.Post, inputsToInsertAndUpdate, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Like InsertAndUpdateEntities, this is one DELETE for the whole list with a single pass
        /// or fail result.
        /// </summary>
        public bool DeleteEntities(List<UserInput> inputsToDelete)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("UserInput/deleteEntities", HttpMethod.Delete, inputsToDelete, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        #endregion USERINPUT

        #region CROSSTABELLEN

        /// <summary>
        /// Top and sub categories share the Category type and differ only in the route prefix,
        /// TopCategory or SubCategory.
        /// </summary>
        public List<Category> GetAllTopCategories()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("TopCategory/allCategories", HttpMethod.Get, null, false);
            try
            {
                return JsonSerializer.Deserialize<List<Category>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<Category>();
            }
        }

        public List<Category> GetAllSubCategories()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("SubCategory/allCategories", HttpMethod.Get, null, false);
            try
            {
                return JsonSerializer.Deserialize<List<Category>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<Category>();
            }
        }

        /// <summary>
        /// Delete and Change send the whole Category object, while Add sends only its name.
        /// </summary>
        internal bool DeleteTopCategory(Category category)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("TopCategory/deleteCategory", HttpMethod.Delete, category, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool ChangeTopCategory(Category category)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("TopCategory/changeName", HttpMethod.Put, category, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool AddTopCategory(Category category)
        {
            // Only thisName is sent as the payload; a null category throws NullReferenceException
            // here before any request is made.
            ReturnContent returnContent = restMethods.SendSomethingToRest("TopCategory/newCategory", HttpMethod.Post, category.thisName, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool DeleteSubCategory(Category category)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("SubCategory/deleteCategory", HttpMethod.Delete, category, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool ChangeSubCategory(Category category)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("SubCategory/changeName", HttpMethod.Put, category, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        internal bool AddSubCategory(Category category)
        {
            // Mirrors AddTopCategory against the SubCategory route, again sending just the name.
            ReturnContent returnContent = restMethods.SendSomethingToRest("SubCategory/newCategory", HttpMethod.Post, category.thisName, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Same fallback as the other reads: an empty list when deserialization throws.
        /// </summary>
        public List<Department> GetAllDepartments()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("Department/allDepartments", HttpMethod.Get, null, false);
            try
            {
                return JsonSerializer.Deserialize<List<Department>>(returnContent.Body, jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<Department>();
            }
        }

        /// <summary>
        /// Orders are parsed with the shared case-insensitive options like every other list.
        /// </summary>
        public List<Order> GetAllOrders()
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("Order/allOrders", HttpMethod.Get, null, false);
            try
            {
                return JsonSerializer.Deserialize<List<Order>>(returnContent.Body,jsonDesOptions);
            }
            catch (Exception)
            {
                return new List<Order>();
            }
        }

        /// <summary>
        /// The full Order object is sent even though the route names only the start date; success
        /// means 200 OK.
        /// </summary>
        public bool UpdateStartDateFromOrder(Order order)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("Order/updateStartDate", HttpMethod.Put, order, false); 
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Same shape as UpdateStartDateFromOrder, aimed at the evaluation route.
        /// </summary>
        public bool UpdateEvaluationFromOrder(Order order)
        {
            ReturnContent returnContent = restMethods.SendSomethingToRest("Order/updateEvaluation", HttpMethod.Put, order, false);
            return returnContent.ResponseCode == HttpStatusCode.OK;
        }

        #endregion CROSSTABELLEN
    }
}
