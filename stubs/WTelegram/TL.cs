// Stand-in for the TL namespace of the WTelegramClient package (not served here): the Telegram
// objects TellaNex names or reads, with the members its callers use.
using System;
using System.Collections.Generic;

namespace TL
{
    /// <summary>A Telegram user: the signed-in account, an imported contact or a resolved username.</summary>
    public class User
    {
        public long id;
        public string first_name;
        public string last_name;
        public string username;
        public string phone;

        public override string ToString() =>
            username != null ? "@" + username : ((first_name + " " + last_name).Trim() is { Length: > 0 } name ? name : "+" + phone);
    }

    public abstract class InputContact { }

    /// <summary>A phone number to import as a contact (UserBot.cs sets phone only).</summary>
    public class InputPhoneContact : InputContact
    {
        public string phone;
    }

    /// <summary>The peer a message is sent to.</summary>
    public class InputPeer
    {
        public long user_id;
    }

    public class Contacts_ImportedContacts
    {
        public Dictionary<long, User> users = new();
    }

    /// <summary>A resolved username; it converts to the peer to send to.</summary>
    public class Contacts_ResolvedPeer
    {
        public User user;

        public static implicit operator InputPeer(Contacts_ResolvedPeer resolved) => new() { user_id = resolved.user.id };
    }

    /// <summary>The account's dialogs: SMSController's chats page answers its users.</summary>
    public class Messages_Dialogs
    {
        public Dictionary<long, User> users = new();
    }

    public class Message
    {
        public int id;
        public long peer_id;
        public string message;
        public DateTime date;
    }
}
