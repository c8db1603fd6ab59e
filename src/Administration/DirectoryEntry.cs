/*
 * Plain data holder for a directory user's username, first and last name, and email address.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration
{
    public class DirectoryEntry
    {
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }
}
