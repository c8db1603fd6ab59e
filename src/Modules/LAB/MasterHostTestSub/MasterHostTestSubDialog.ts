import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostTestSubDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostTestSubDialog");

    protected override getFormKey() { return "LAB.MasterHostTestSub"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "TestSubName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostTestSub"; }
    protected override getService() { return "LAB/MasterHostTestSub"; }
    protected override getLookupKey() { return "LAB.MasterHostTestSub"; }
}
