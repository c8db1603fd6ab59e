/*
 * Serves the MasterDoctor page at LAB/MasterDoctor by rendering its index view, only for users
 * holding MasterDoctorRow's read permission, inside a block namespace.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using TellaNex.LAB.Repositories;
using System;

namespace TellaNex.LAB.Pages
{
    [PageAuthorize(typeof(MasterDoctorRow))]
    public class MasterDoctorController : Controller
    {
        [Route("LAB/MasterDoctor")]
        public ActionResult Index()
        {
            return View("~/Modules/LAB/MasterDoctor/MasterDoctorIndex.cshtml");
        }
    }
}
