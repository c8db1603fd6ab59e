import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedCompanyDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCompanyDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedCompany"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "CompanyName"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedCompany"; }
    protected override getService() { return "MedicalMaster/MasterMedCompany"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedCompany"; }
}
