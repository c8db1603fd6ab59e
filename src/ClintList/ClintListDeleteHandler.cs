using Serenity.Services;

namespace TellaNex.ClintList
{
    public class ClintListDeleteHandler : DeleteRequestHandler<ClintListRow>, IClintListDeleteHandler
    {
        public ClintListDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
