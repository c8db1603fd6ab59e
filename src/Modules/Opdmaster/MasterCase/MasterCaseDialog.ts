import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterCaseDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterCaseDialog");

    protected override getFormKey() { return "Opdmaster.MasterCase"; }
    protected override getIdProperty() { return "CaseCode"; }
    protected override getNameProperty() { return "CaseName"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterCase"; }
    protected override getService() { return "Opdmaster/MasterCase"; }
    protected override getLookupKey() { return "Opdmaster.case"; }
}
