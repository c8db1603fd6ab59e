import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptPatDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptPatDialog");

    protected override getFormKey() { return "Common.OptPat"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptPat"; }
    protected override getService() { return "Common/OptPat"; }
    protected override getLookupKey() { return "Common.OptPat"; }
}
