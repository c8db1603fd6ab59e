import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostLabRegistrationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDialog");

    protected override getFormKey() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PatientName"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getService() { return "LABENTRY/TransHostLabRegistration"; }
    protected override getLookupKey() { return "LABENTRY.TransHostLabRegistration"; }

    // GrossAmount follows the lines' TgTotal, TotalAmount GrossAmount − Discount + OtherCharges and
    // Balance TotalAmount − AmountPaid; all stay editable
    protected override afterInit() {
        super.afterInit();
        this.editor("LineItems").change(() => {
            this.editor("GrossAmount").value =
                this.editor("LineItems").value.reduce((sum: number, x: any) => sum + Number(x.TgTotal ?? 0), 0);
            this.updateTotals();
        });
        for (const name of ["GrossAmount", "Discount", "OtherCharges", "AmountPaid"])
            this.editor(name).change(() => this.updateTotals());
    }

    private updateTotals() {
        const [gross, discount, other, paid] = ["GrossAmount", "Discount", "OtherCharges", "AmountPaid"].map(x => Number(this.editor(x).value ?? 0));
        this.editor("TotalAmount").value = gross - discount + other;
        this.editor("Balance").value = gross - discount + other - paid;
    }
}
