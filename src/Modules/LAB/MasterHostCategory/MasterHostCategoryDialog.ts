import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostCategoryDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostCategoryDialog");

    protected override getFormKey() { return "LAB.MasterHostCategory"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "CategoryName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostCategory"; }
    protected override getService() { return "LAB/MasterHostCategory"; }
    protected override getLookupKey() { return "LAB.MasterHostCategory"; }
}
