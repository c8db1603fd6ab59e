import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MessageDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Message.MessageDialog");

    protected override getFormKey() { return "Message.Message"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "Message"; }
    protected override getLocalTextPrefix() { return "Message.Message"; }
    protected override getService() { return "Message/Message"; }
}
