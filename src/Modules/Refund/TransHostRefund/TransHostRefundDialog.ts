import { getLookup, LookupEditor } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

/** For each refundable document: its editor, and the patient and amount of a chosen one. */
const sources: Record<string, (item: any) => { patient: number, amount: number }> = {
    OpdDocid: x => ({ patient: x.Uhidno, amount: x.FinalAmount }),
    OPDCHDocid: x => ({ patient: x.Uhid, amount: x.FinalAmount }),
    LabdDocid: x => ({ patient: getLookup<any>("LABENTRY.TransHostLabRegistration").itemById[x.Id]?.Patientid, amount: x.TotalAmount })
};

export class TransHostRefundDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Refund.TransHostRefundDialog");

    protected override getFormKey() { return "Refund.TransHostRefund"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VType"; }
    protected override getLocalTextPrefix() { return "Refund.TransHostRefund"; }
    protected override getService() { return "Refund/TransHostRefund"; }

    // the patient (RegNo) is the one the save handler texts: the form requires it
    protected override getItemPatches() { return { RegNo: { required: true } }; }

    // a chosen OPD registration, OPD charge or lab registration brings its patient and amount
    protected override afterInit() {
        super.afterInit();
        for (const name of Object.keys(sources))
            this.editor<LookupEditor>(name).changeSelect2(() => {
                const item = this.editor<LookupEditor>(name).selectedItem;
                if (!item)
                    return;
                const { patient, amount } = sources[name](item);
                this.editor("RegNo").value = patient;
                this.editor("Amount").value = amount;
            });
    }
}
