import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostTestDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostTestDialog");

    protected override getFormKey() { return "LAB.MasterHostTest"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "TestName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostTest"; }
    protected override getService() { return "LAB/MasterHostTest"; }
    protected override getLookupKey() { return "LAB.MasterHostTest"; }
}
