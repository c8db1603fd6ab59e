import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterCaseDialog } from "./MasterCaseDialog";

export class MasterCaseGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterCaseGrid");

    protected override getColumnsKey() { return "Opdmaster.MasterCase"; }
    protected override getDialogType() { return MasterCaseDialog; }
    protected override getIdProperty() { return "CaseCode"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterCase"; }
    protected override getService() { return "Opdmaster/MasterCase"; }
}
