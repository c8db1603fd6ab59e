import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterMedCompanyDialog } from "./MasterMedCompanyDialog";

export class MasterMedCompanyGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCompanyGrid");

    protected override getColumnsKey() { return "MedicalMaster.MasterMedCompany"; }
    protected override getDialogType() { return MasterMedCompanyDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedCompany"; }
    protected override getService() { return "MedicalMaster/MasterMedCompany"; }
}
