import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptDocterNatureDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptDocterNatureDialog");

    protected override getFormKey() { return "Common.OptDocterNature"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptDocterNature"; }
    protected override getService() { return "Common/OptDocterNature"; }
    protected override getLookupKey() { return "Common.OptDocterNature"; }
}
