/*
 * Declares a service interface for each message operation (save, delete, list and retrieve) and a
 * handler that implements it. All four handlers only pass the request context to the Serenity base
 * class, so every step of the work happens there.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.Linq.Expressions;
using MyRow = TellaNex.Message.MessageRow;

namespace TellaNex.Message
{
    /// <summary>
    /// Empty interfaces give each operation its own type, which the controller asks for with
    /// FromServices.
    /// </summary>
    public interface IMessageSaveHandler: ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

    /// <summary>
    /// Create and Update on the controller both go through this one handler.
    /// </summary>
    public class MessageSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMessageSaveHandler
    {
        public MessageSaveHandler(IRequestContext context) : base(context) {}
    }

    public interface IMessageDeleteHandler: IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

    public class MessageDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMessageDeleteHandler
    {
        public MessageDeleteHandler(IRequestContext context) : base(context) {}
    }

    public interface IMessageListHandler: IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

    public class MessageListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IMessageListHandler
    {
        public MessageListHandler(IRequestContext context) : base(context) {}
    }

    public interface IMessageRetrieveHandler: IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

    public class MessageRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IMessageRetrieveHandler
    {
        public MessageRetrieveHandler(IRequestContext context) : base(context) {}
    }
}
