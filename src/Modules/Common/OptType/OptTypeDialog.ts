import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptTypeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptTypeDialog");

    protected override getFormKey() { return "Common.OptType"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptType"; }
    protected override getService() { return "Common/OptType"; }
    protected override getLookupKey() { return "Common.OptType"; }
}
