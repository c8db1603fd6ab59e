import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class LabeOPtionDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.LabeOPtionDialog");

    protected override getFormKey() { return "Common.LabeOPtion"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.LabeOPtion"; }
    protected override getService() { return "Common/LabeOPtion"; }
    protected override getLookupKey() { return "Common.LabeOPtion"; }
}
