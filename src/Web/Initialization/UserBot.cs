/*
 * Sends text messages through the Telegram client held by the injected WTelegramService. For each
 * phone number, it imports the number as a contact, resolves a fixed username to a chat and posts
 * two messages there: the number itself, then the text. Sendsms handles one number from the query
 * string, and SendsmsTE loops over a list built in code. Both return the string "Fine" after the
 * sends are awaited.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity;
using TellaNex.Web.Modules.Administration;
using Serenity.Web;
using NetBarcode;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
        using WTelegram;
using TL;
using System.Threading;
using Microsoft.AspNetCore.SignalR;


namespace TellaNex.Web.Initialization
{
    [Route("[controller]")]
    [ApiController]
    public class UserBotController : ControllerBase
    {
        private readonly WTelegramService WT;
        private string passkey = "YOUR_PASS_KEY";  
        public UserBotController(WTelegramService wt)
        {
            WT = wt;
        }
        [HttpGet("Sendsms")]
        public async Task<object> Sendsms(string mobil, string message)
        {

                    var contacts = await WT.Client.Contacts_ImportContacts([new InputPhoneContact { phone = mobil }]);
                    var Chat = await WT.Client.Contacts_ResolveUsername("sample_project_bot");
                    // The phone number goes out as its own message before the text, so the chat
                    // receives the target number and then the content as two consecutive messages.
                    await WT.Client.SendMessageAsync(Chat
, mobil);   
                    var updates = await WT.Client.SendMessageAsync(Chat, message);

                    return "Fine";
        }
        [HttpGet("SendsmsTE")]
        public async Task<object> SendsmsTE(string ES)
        {
            

            List<string> mylist = new List<string>();
            mylist.Add("+910000000000");
            var mobiles = mylist;


            foreach (var mobile in mobiles)
            {
                var contacts = await WT.Client.Contacts_ImportContacts([new InputPhoneContact { phone = mobile }]);
                var Chat = await WT.Client.Contacts_ResolveUsername("sample_contact");
                await WT.Client.SendMessageAsync(Chat, mobile);
                var updates = await WT.Client.SendMessageAsync(Chat, ES);
                // Thread.Sleep blocks the request thread for three seconds after each number,
                // spacing the sends apart.
                Thread.Sleep(3000);
            }
            
             return "Fine";
        }
    }
    public class vbencruption
    {
    }
}
