import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostCategoryDialog } from "./MasterHostCategoryDialog";

export class MasterHostCategoryGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostCategoryGrid");

    protected override getColumnsKey() { return "LAB.MasterHostCategory"; }
    protected override getDialogType() { return MasterHostCategoryDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostCategory"; }
    protected override getService() { return "LAB/MasterHostCategory"; }
}
