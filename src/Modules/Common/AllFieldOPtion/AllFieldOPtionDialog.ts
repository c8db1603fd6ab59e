import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class AllFieldOPtionDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.AllFieldOPtionDialog");

    protected override getFormKey() { return "Common.AllFieldOPtion"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.AllFieldOPtion"; }
    protected override getService() { return "Common/AllFieldOPtion"; }
}
