/*
 * Client for the bank's JSON web API: a cUser both carries a user's details and is sent whole as
 * the body of sign-in, search, create, update and delete requests. Every call goes through Send,
 * which gives the reply text with a success flag; Read turns an accepted reply into objects and
 * throws otherwise. ApiUrl is shared by all instances, and SignIn must succeed first because the
 * other calls need the AuthToken it fills.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace UiBankClasses
{
    public class cUser
    {
        public enum UserTypes { admin, customer }
        public enum GenderTypes { male, female }

        // The bank's web API, set by "ApiUrl" in the program's App.config.
        public static string ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];

        /// <summary>
        /// Dates go out and come back as "yyyy-MM-dd" and enums as their names, e.g. Gender female
        /// as "female" rather than 1; sending and reading both use these settings.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            DateFormatString = "yyyy-MM-dd",
            Converters = { new StringEnumConverter() }
        };

        /// <summary>
        /// Starts as "" rather than null because Uri.EscapeDataString, used on it to build request
        /// paths, throws on null.
        /// </summary>
        public string Id { get; set; } = "";
        public string Username { get; set; }
        public string Email { get; set; }
        public string Title { get; set; } = "";
        public string FirstName { get; set; }
        public string MiddlNname { get; set; }
        public string LastName { get; set; }
        public GenderTypes? Gender { get; set; }
        public UserTypes? UserType { get; set; }
        public string MaritalStatus { get; set; }
        public string EmploymentStatus { get; set; }
        public string ResidenceStatus { get; set; }
        public short NumDependants { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public bool Locked { get; set; }
        public bool EmailVerified { get; set; }
        public string Password { get; set; }
        public string AdminPassword { get; set; }
        public string AuthToken { get; set; }

        // Signs in with Username and Password; on success fills Id and AuthToken. Returns the API's answer.
        public string SignIn()
        {
            string answer;
            if (Send("POST", "signin", null, this, out answer))
            {
                // Merges the reply's fields into this object, leaving the fields it lacks as they
                // were; on refusal nothing is merged, so AuthToken keeps its old value, which
                // callers test for null.
                JsonConvert.PopulateObject(answer, this, JsonSettings);
            }
            return answer;
        }

        // Lists the users that match the fields set here, page pgNo of max users (max 0 = all).
        public List<cUser> GetListUsers(short max, int pgNo)
        {
            // The filter is this object itself, sent with its own AuthToken rather than a passed
            // token; e.g. max 3, pgNo 1 gives "users/search?max=3&pgNo=1". A refused search throws
            // from Read.
            return Read<List<cUser>>("POST", "users/search?max=" + max + "&pgNo=" + pgNo, AuthToken, this);
        }

        public List<cAddress> GetListAddresses(string token)
        {
            // No body is passed, so Send requests it with GET; Id must already be set, e.g. from a
            // listed user.
            return Read<List<cAddress>>("GET", "users/" + Uri.EscapeDataString(Id) + "/addresses", token, null);
        }

        // Creates this user; once created, the answer also gives the new user's password, which the admin passes on.
        public string CreateUser(string token)
        {
            string answer;
            if (Send("POST", "users", token, this, out answer))
            {
                // The password appended is the one this object sent, so the caller must set
                // Password first; e.g. "User created", a newline, then "Password: " and that
                // value.
                answer += Environment.NewLine + "Password: " + Password;
            }
            return answer;
        }

        public string Update(string token)
        {
            string answer;
            // The success flag is dropped: the caller gets the API's text whether it accepted or
            // refused.
            Send("PUT", "users/" + Uri.EscapeDataString(Id), token, this, out answer);
            return answer;
        }

        public string DeleteUser(string token)
        {
            string answer;
            // The whole object goes as the request body, so its AdminPassword travels with the
            // delete.
            Send("DELETE", "users/" + Uri.EscapeDataString(Id), token, this, out answer);
            return answer;
        }

        /// <summary>
        /// Turns a refused or unreachable request into an InvalidOperationException carrying the
        /// reply text, so callers of the list methods must be ready to catch it.
        /// </summary>
        private static T Read<T>(string method, string path, string token, object body)
        {
            string answer;
            if (!Send(method, path, token, body, out answer))
            {
                throw new InvalidOperationException(answer);
            }
            return JsonConvert.DeserializeObject<T>(answer, JsonSettings);
        }

        // Sends a request to the API; answer is its reply, whether it accepted (true) or refused (false), or why it could not be reached (false).
        private static bool Send(string method, string path, string token, object body, out string answer)
        {
            using (WebClient client = new WebClient())
            {
                // UTF-8 applies to both the uploaded JSON and the downloaded reply.
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // SignIn passes null, so its request carries no Authorization header.
                if (token != null)
                {
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                }
                try
                {
                    string url = ApiUrl + path;
                    // With no body the request is always a GET through DownloadString, whatever
                    // method says; with a body, method is the HTTP verb and the body is JSON.
                    answer = body == null ? client.DownloadString(url) : client.UploadString(url, method, JsonConvert.SerializeObject(body, JsonSettings));
                    return true;
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        answer = reader.ReadToEnd();
                    }
                    return false;
                }
                catch (WebException ex)
                {
                    answer = ex.Message;
                    return false;
                }
            }
        }
    }
}
