import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class LabePositiveNeagativeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.LabePositiveNeagativeDialog");

    protected override getFormKey() { return "Common.LabePositiveNeagative"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.LabePositiveNeagative"; }
    protected override getService() { return "Common/LabePositiveNeagative"; }
    protected override getLookupKey() { return "Common.LabePositiveNeagative"; }
}
