import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MessageDialog } from "./MessageDialog";

export class MessageGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Message.MessageGrid");

    protected override getColumnsKey() { return "Message.Message"; }
    protected override getDialogType() { return MessageDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Message.Message"; }
    protected override getService() { return "Message/Message"; }
}
