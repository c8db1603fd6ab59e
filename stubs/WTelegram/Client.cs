// Stand-in for WTelegram.Client of the WTelegramClient package (not served here): a Telegram user
// account's client with the members TellaNex calls. The login asks for the phone number, then the
// code that Telegram would send to the account's app (the stand-in records it, as below); after
// that it imports contacts, resolves usernames and sends messages by keeping them. Everything the
// account sends is kept in Recorded and posted to {server_address}/telegram/<method> (the gateways
// stand-in, which serves it back at GET /recorded) when the config item server_address is set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using TL;

namespace WTelegram
{
    public class Client : IDisposable
    {
        private static readonly HttpClient http = new();
        private readonly Func<string, string> config;
        private readonly object sync = new();
        private readonly Dictionary<long, User> known = new();
        private readonly Dictionary<long, User> dialogs = new();
        private string needed = "phone_number";
        private string phone, code;
        private int messageId;

        /// <summary>Everything the account sent: (method, data), oldest first.</summary>
        public List<KeyValuePair<string, object>> Recorded { get; } = new();

        /// <param name="config">Answers the client's configuration items (server_address).</param>
        public Client(Func<string, string> config) { this.config = config ?? (_ => null); }

        /// <summary>The signed-in account; null until the login is complete.</summary>
        public User User { get; private set; }

        /// <summary>
        /// Feeds the item the login asked for last; answers the next item needed
        /// ("phone_number", "verification_code"), or null once signed in.
        /// </summary>
        public async Task<string> Login(string loginInfo)
        {
            if (needed == null || string.IsNullOrWhiteSpace(loginInfo)) return needed;
            if (needed == "phone_number")
            {
                phone = new string(loginInfo.Where(char.IsDigit).ToArray());
                code = RandomNumberGenerator.GetInt32(10000, 100000).ToString();
                await Record("auth.sendCode", new { phone, code });
                return needed = "verification_code";
            }
            var ok = CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(loginInfo.Trim()), Encoding.UTF8.GetBytes(code));
            await Record("auth.signIn", new { phone, ok });
            if (!ok) return needed;
            User = new User { id = IdOf("+" + phone), phone = phone };
            return needed = null;
        }

        public async Task<Contacts_ImportedContacts> Contacts_ImportContacts(params InputContact[] contacts)
        {
            SignedIn();
            var result = new Contacts_ImportedContacts();
            foreach (var contact in contacts.OfType<InputPhoneContact>())
            {
                var number = new string((contact.phone ?? "").Where(char.IsDigit).ToArray());
                var user = new User { id = IdOf("+" + number), phone = number };
                lock (sync) known[user.id] = user;
                result.users[user.id] = user;
            }
            await Record("contacts.importContacts", new { phones = result.users.Values.Select(u => u.phone).ToArray() });
            return result;
        }

        public async Task<Contacts_ResolvedPeer> Contacts_ResolveUsername(string username)
        {
            SignedIn();
            var user = new User { id = IdOf("@" + username), username = username };
            lock (sync) known[user.id] = user;
            await Record("contacts.resolveUsername", new { username });
            return new Contacts_ResolvedPeer { user = user };
        }

        public async Task<Message> SendMessageAsync(InputPeer peer, string text)
        {
            SignedIn();
            User to;
            lock (sync)
            {
                if (!known.TryGetValue(peer.user_id, out to))
                    throw new InvalidOperationException("PEER_ID_INVALID: resolve or import the peer first");
                dialogs[to.id] = to;
            }
            var message = new Message { id = System.Threading.Interlocked.Increment(ref messageId), peer_id = to.id, message = text, date = DateTime.UtcNow };
            await Record("messages.sendMessage", new { to = to.ToString(), user_id = to.id, message = text });
            return message;
        }

        public Task<Messages_Dialogs> Messages_GetAllDialogs()
        {
            SignedIn();
            var result = new Messages_Dialogs();
            lock (sync) foreach (var user in dialogs.Values) result.users[user.id] = user;
            return Task.FromResult(result);
        }

        public void Dispose() { }

        private void SignedIn()
        {
            if (User == null) throw new InvalidOperationException("AUTH_KEY_UNREGISTERED: complete the login first");
        }

        private static long IdOf(string name) =>
            BitConverter.ToInt64(SHA256.HashData(Encoding.UTF8.GetBytes(name)), 0) & 0xFFFFFFFFFFFF;

        private async Task Record(string method, object data)
        {
            lock (sync) Recorded.Add(new(method, data));
            var server = config("server_address");
            if (string.IsNullOrEmpty(server)) return;
            var response = await http.PostAsJsonAsync(server.TrimEnd('/') + "/telegram/" + method, data);
            response.EnsureSuccessStatusCode();
        }
    }
}
