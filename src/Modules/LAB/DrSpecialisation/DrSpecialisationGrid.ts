import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { DrSpecialisationDialog } from "./DrSpecialisationDialog";

export class DrSpecialisationGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.DrSpecialisationGrid");

    protected override getColumnsKey() { return "LAB.DrSpecialisation"; }
    protected override getDialogType() { return DrSpecialisationDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.DrSpecialisation"; }
    protected override getService() { return "LAB/DrSpecialisation"; }
}
