import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptAgeTypeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptAgeTypeDialog");

    protected override getFormKey() { return "Common.OptAgeType"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptAgeType"; }
    protected override getService() { return "Common/OptAgeType"; }
    protected override getLookupKey() { return "Common.OptAgeType"; }
}
