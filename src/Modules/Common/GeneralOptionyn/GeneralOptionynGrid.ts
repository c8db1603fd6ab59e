import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { GeneralOptionynDialog } from "./GeneralOptionynDialog";

export class GeneralOptionynGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.GeneralOptionynGrid");

    protected override getColumnsKey() { return "Common.GeneralOptionyn"; }
    protected override getDialogType() { return GeneralOptionynDialog; }
    protected override getIdProperty() { return "Option"; }
    protected override getLocalTextPrefix() { return "Common.GeneralOptionyn"; }
    protected override getService() { return "Common/GeneralOptionyn"; }
}
