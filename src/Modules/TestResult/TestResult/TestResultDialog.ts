import { getLookup, RetrieveResponse, serviceRequest } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TestResultDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TestResultDialog");

    protected override getFormKey() { return "TestResult.TestResult"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VType"; }
    protected override getLocalTextPrefix() { return "TestResult.TestResult"; }
    protected override getService() { return "TestResult/TestResult"; }
    protected override getLookupKey() { return "TestResult.TestResult"; }

    // a new result gets a line for each test of the chosen lab registration (one per sub-test where
    // the test has them; their codes are hidden on the line form), and the tests' Widal lines
    protected override afterInit() {
        super.afterInit();
        this.editor("LabId").changeSelect2(async () => {
            if (!this.isNew() || !this.editor("LabId").value)
                return;
            const reg = await serviceRequest<RetrieveResponse<any>>("LABENTRY/TransHostLabRegistration/Retrieve", { EntityId: this.editor("LabId").value });
            const tests = (reg.Entity.LineItems ?? []).map((x: any) => getLookup<any>("LAB.MasterHostTest").itemById[x.TestCode]).filter((x: any) => x);
            const of = (key: string, test: any, order: string) => getLookup<any>(key).items
                .filter(x => x.TestCode === test.TestCode).sort((a, b) => a[order] - b[order]);
            this.editor("LineItems").value = tests.flatMap((t: any) => {
                const line = { TestCode: t.Id, TestName: t.TestName, Type: t.MaleNormalValues ?? "Remarks", PrintSrNo: t.PrintSrNo };
                const subs = of("LAB.MasterHostTestSub", t, "SubPrintSrNo");
                return !subs.length ? [line] : subs.map(s => ({ ...line, TestOption: s.Id, subTestName: s.TestSubName,
                    Type: s.SubMaleNormalValues ?? "Remarks", PrintSrNo: s.SubPrintSrNo }));
            });
            this.editor("LineItems1").value = tests.flatMap((t: any) => of("LAB.MasterHostWidalTest", t, "Id")
                .map(w => ({ TestCode: w.TestCode, WidalTestName: w.WidalTestName })));
        });
    }

    // the registrations lookup lists only registrations without a result: the result's own is added
    protected override beforeLoadEntity(entity: any) {
        super.beforeLoadEntity(entity);
        this.addOwnLookupItem(entity, "LabId", "PatientName");
    }
}
