import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterDoctorDialog } from "./MasterDoctorDialog";

export class MasterDoctorGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterDoctorGrid");

    protected override getColumnsKey() { return "LAB.MasterDoctor"; }
    protected override getDialogType() { return MasterDoctorDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterDoctor"; }
    protected override getService() { return "LAB/MasterDoctor"; }
}
