/*
 * Maps the Users table to a Serenity row holding the sign-in name, display name, email, image
 * path, a source code, the stored password hash and salt, a directory update time and an active
 * flag. Password and PasswordConfirm are NotMapped: they travel with the row on requests but have
 * no column, so queries never fill them and saves never write them. Reading or changing the row
 * needs the Security permission key.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Users that sign in; the daily collection report lists them all.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Users]")]
    [DisplayName("Users"), InstanceName("User")]
    [ReadPermission("Administration:Security")]
    [ModifyPermission("Administration:Security")]
    public sealed class UserRow : Row<UserRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// An Int32 key; UserPermissionRow.UserId refers to it with a matching Int32.
        /// </summary>
        [DisplayName("User Id"), Identity, IdProperty]
        public Int32? UserId
        {
            get { return fields.UserId[this]; }
            set { fields.UserId[this] = value; }
        }

        /// <summary>
        /// The sign-in name; the login form and the user form are checked against this row's names.
        /// </summary>
        [DisplayName("Username"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Username
        {
            get { return fields.Username[this]; }
            set { fields.Username[this] = value; }
        }

        /// <summary>
        /// Also QuickSearch, so a quick search matches on the display name as well as the username.
        /// </summary>
        [DisplayName("Display Name"), Size(100), QuickSearch]
        public String DisplayName
        {
            get { return fields.DisplayName[this]; }
            set { fields.DisplayName[this] = value; }
        }

        [DisplayName("Email"), Size(100)]
        public String Email
        {
            get { return fields.Email[this]; }
            set { fields.Email[this] = value; }
        }

        [DisplayName("User Image"), Size(100)]
        public String UserImage
        {
            get { return fields.UserImage[this]; }
            set { fields.UserImage[this] = value; }
        }

        /// <summary>
        /// Size(4) declares this code as at most four characters.
        /// </summary>
        [DisplayName("Source"), Size(4)]
        public String Source
        {
            get { return fields.Source[this]; }
            set { fields.Source[this] = value; }
        }

        /// <summary>
        /// Base64 PBKDF2-HMAC-SHA256 (10000 iterations, 32 bytes) of the password with the
        /// PasswordSalt bytes.
        /// </summary>
        [DisplayName("Password Hash"), Size(200)]
        public String PasswordHash
        {
            get { return fields.PasswordHash[this]; }
            set { fields.PasswordHash[this] = value; }
        }

        /// <summary>
        /// The row neither computes nor checks the hash or the salt; both are plain string columns.
        /// </summary>
        [DisplayName("Password Salt"), Size(200)]
        public String PasswordSalt
        {
            get { return fields.PasswordSalt[this]; }
            set { fields.PasswordSalt[this] = value; }
        }

        [DisplayName("Last Directory Update")]
        public DateTime? LastDirectoryUpdate
        {
            get { return fields.LastDirectoryUpdate[this]; }
            set { fields.LastDirectoryUpdate[this] = value; }
        }

        /// <summary>
        /// NotNull with DefaultValue(1): a new row that leaves IsActive unset is given 1, and an
        /// explicit null fails the required check.
        /// </summary>
        [DisplayName("Is Active"), NotNull, DefaultValue(1)]
        public Int32? IsActive
        {
            get { return fields.IsActive[this]; }
            set { fields.IsActive[this] = value; }
        }

        /// <summary>
        /// Entered on the login and user forms only; never stored, the hash and salt are.
        /// </summary>
        [DisplayName("Password"), NotMapped]
        public String Password
        {
            get { return fields.Password[this]; }
            set { fields.Password[this] = value; }
        }

        /// <summary>
        /// Also NotMapped; the row holds no rule comparing it with Password, so any such check
        /// belongs to the code that handles the save.
        /// </summary>
        [DisplayName("Confirm Password"), NotMapped]
        public String PasswordConfirm
        {
            get { return fields.PasswordConfirm[this]; }
            set { fields.PasswordConfirm[this] = value; }
        }

        public UserRow()
            : base()
        {
        }

        public UserRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Password and PasswordConfirm get field objects like the rest, but the NotMapped
        /// attribute on their properties keeps them out of SQL.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field UserId;
            public StringField Username;
            public StringField DisplayName;
            public StringField Email;
            public StringField UserImage;
            public StringField Source;
            public StringField PasswordHash;
            public StringField PasswordSalt;
            public DateTimeField LastDirectoryUpdate;
            public Int32Field IsActive;
            public StringField Password;
            public StringField PasswordConfirm;
        }
    }
}
