import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostPamentmodeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.MasterHostPamentmodeDialog");

    protected override getFormKey() { return "Common.MasterHostPamentmode"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "Name"; }
    protected override getLocalTextPrefix() { return "Common.MasterHostPamentmode"; }
    protected override getService() { return "Common/MasterHostPamentmode"; }
    protected override getLookupKey() { return "Common.MasterHostPamentmode"; }
}
