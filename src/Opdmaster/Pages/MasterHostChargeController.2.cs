using Microsoft.AspNetCore.Mvc;
using Serenity.Navigation;
using Serenity.Web;
using System.Security.Claims;
using MyPage = TellaNex.Opdmaster.Pages.MasterHostChargeController;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster.Pages
{
    [PageAuthorize(typeof(MyRow))]
    public partial class MasterHostChargeController
    {
    }
}
