import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterSubDivisionDialog } from "./MasterSubDivisionDialog";

export class MasterSubDivisionGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterSubDivisionGrid");

    protected override getColumnsKey() { return "LAB.MasterSubDivision"; }
    protected override getDialogType() { return MasterSubDivisionDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterSubDivision"; }
    protected override getService() { return "LAB/MasterSubDivision"; }
}
