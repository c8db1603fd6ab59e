import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostPamentmodeDialog } from "./MasterHostPamentmodeDialog";

export class MasterHostPamentmodeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.MasterHostPamentmodeGrid");

    protected override getColumnsKey() { return "Common.MasterHostPamentmode"; }
    protected override getDialogType() { return MasterHostPamentmodeDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Common.MasterHostPamentmode"; }
    protected override getService() { return "Common/MasterHostPamentmode"; }
}
