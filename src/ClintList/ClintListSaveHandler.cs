using Serenity.Services;
using TellaNex.Web.Initialization;
namespace TellaNex.ClintList
{
    public interface IClintListSaveHandler : ISaveHandler<ClintListRow, SaveRequest<ClintListRow>, SaveResponse> { }

    public class ClintListSaveHandler : SaveRequestHandler<ClintListRow>, IClintListSaveHandler
    {
        protected override void BeforeSave()
        {
            base.BeforeSave();

            if (IsUpdate)
            {
                Row.Sisidkey = Encryption1.MakePassword(Row.Sisid, "745");
            }
            // The password is never sent to the client, so an edit that leaves it blank keeps it.
            if (IsUpdate && string.IsNullOrEmpty(Row.Password))
                Row.Password = Old.Password;
        }
        public ClintListSaveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
