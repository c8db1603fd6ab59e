/*
 * Serves the Message/Message page by returning the view at a fixed path. Access is checked against
 * MessageRow's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Navigation;
using Serenity.Web;
using System;
using System.Security.Claims;
using MyPage = TellaNex.Message.Pages.MessageController;
using MyRow = TellaNex.Message.MessageRow;

namespace TellaNex.Message.Pages
{
    [PageAuthorize(typeof(MyRow))]
    public class MessageController : Controller
    {
        [Route("Message/Message")]
        public ActionResult Index()
        {
            // A full virtual path is used, so the view is found without the default view lookup.
            return View("~/Modules/Message/Message/MessageIndex.cshtml");
        }
    }
}
