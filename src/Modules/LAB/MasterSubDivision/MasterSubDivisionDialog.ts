import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterSubDivisionDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterSubDivisionDialog");

    protected override getFormKey() { return "LAB.MasterSubDivision"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "SubDivisionName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterSubDivision"; }
    protected override getService() { return "LAB/MasterSubDivision"; }
    protected override getLookupKey() { return "LAB.MasterSubDivision"; }
}
