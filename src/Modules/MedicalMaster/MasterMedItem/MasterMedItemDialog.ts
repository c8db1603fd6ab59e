import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedItemDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedItemDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedItem"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "ItemName1"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedItem"; }
    protected override getService() { return "MedicalMaster/MasterMedItem"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedItem"; }

    // CGST and SGST are half the GST each, IGST all of it (the three are read-only on the form)
    protected override afterInit() {
        super.afterInit();
        this.editor("Gst").change(() => {
            const gst = Number(this.editor("Gst").value ?? 0);
            this.editor("Cgst").value = gst / 2;
            this.editor("Sgst").value = gst / 2;
            this.editor("Igst").value = gst;
        });
    }
}
