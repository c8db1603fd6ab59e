import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptNatureDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptNatureDialog");

    protected override getFormKey() { return "Common.OptNature"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptNature"; }
    protected override getService() { return "Common/OptNature"; }
    protected override getLookupKey() { return "Common.Optnature"; }
}
