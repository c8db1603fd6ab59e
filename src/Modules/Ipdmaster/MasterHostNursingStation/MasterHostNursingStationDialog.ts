import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostNursingStationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostNursingStationDialog");

    protected override getFormKey() { return "Ipdmaster.MasterHostNursingStation"; }
    protected override getIdProperty() { return "NursingStationCode"; }
    protected override getNameProperty() { return "NursingStationName"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostNursingStation"; }
    protected override getService() { return "Ipdmaster/MasterHostNursingStation"; }
    protected override getLookupKey() { return "Ipdmaster.NursingStation"; }
}
