import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterMedCategoryDialog } from "./MasterMedCategoryDialog";

export class MasterMedCategoryGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCategoryGrid");

    protected override getColumnsKey() { return "MedicalMaster.MasterMedCategory"; }
    protected override getDialogType() { return MasterMedCategoryDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedCategory"; }
    protected override getService() { return "MedicalMaster/MasterMedCategory"; }
}
