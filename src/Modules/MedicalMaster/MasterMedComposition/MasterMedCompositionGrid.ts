import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterMedCompositionDialog } from "./MasterMedCompositionDialog";

export class MasterMedCompositionGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCompositionGrid");

    protected override getColumnsKey() { return "MedicalMaster.MasterMedComposition"; }
    protected override getDialogType() { return MasterMedCompositionDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedComposition"; }
    protected override getService() { return "MedicalMaster/MasterMedComposition"; }
}
