import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostNursingStationDialog } from "./MasterHostNursingStationDialog";

export class MasterHostNursingStationGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostNursingStationGrid");

    protected override getColumnsKey() { return "Ipdmaster.MasterHostNursingStation"; }
    protected override getDialogType() { return MasterHostNursingStationDialog; }
    protected override getIdProperty() { return "NursingStationCode"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostNursingStation"; }
    protected override getService() { return "Ipdmaster/MasterHostNursingStation"; }
}
