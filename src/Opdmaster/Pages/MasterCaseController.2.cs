using Microsoft.AspNetCore.Mvc;
using Serenity.Navigation;
using Serenity.Web;
using System.Security.Claims;
using MyPage = TellaNex.Opdmaster.Pages.MasterCaseController;
using MyRow = TellaNex.Opdmaster.MasterCaseRow;

namespace TellaNex.Opdmaster.Pages
{
    [PageAuthorize(typeof(MyRow))]
    public partial class MasterCaseController
    {
    }
}
