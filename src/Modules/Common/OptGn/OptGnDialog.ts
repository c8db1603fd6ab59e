import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptGnDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptGnDialog");

    protected override getFormKey() { return "Common.OptGn"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptGn"; }
    protected override getService() { return "Common/OptGn"; }
    protected override getLookupKey() { return "Common.OptGn"; }
}
