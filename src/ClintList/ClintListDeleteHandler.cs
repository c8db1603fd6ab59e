/*
 * Exposes deletion of ClintListRow records through an injectable interface, using the base
 * handler's default delete behavior.
 */
using Serenity.Services;

namespace TellaNex.ClintList
{
    public interface IClintListDeleteHandler : IDeleteHandler<ClintListRow, DeleteRequest, DeleteResponse> { }

    public class ClintListDeleteHandler : DeleteRequestHandler<ClintListRow>, IClintListDeleteHandler
    {
        public ClintListDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
