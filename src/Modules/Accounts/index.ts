// Every grid and dialog of the Accounts module; each registers itself as TellaNex.Accounts.<Name>.
export * from "./CashAdjustment/CashAdjustmentDialog";
export * from "./CashAdjustment/CashAdjustmentGrid";
export * from "./ContraVoucher/ContraVoucherDialog";
export * from "./ContraVoucher/ContraVoucherGrid";
export * from "./CreditVoucher/CreditVoucherDialog";
export * from "./CreditVoucher/CreditVoucherGrid";
export * from "./CustomerReceive/CustomerReceiveDialog";
export * from "./CustomerReceive/CustomerReceiveGrid";
export * from "./DebitVoucher/DebitVoucherDialog";
export * from "./DebitVoucher/DebitVoucherGrid";
export * from "./JournalVoucher/JournalVoucherDialog";
export * from "./JournalVoucher/JournalVoucherGrid";
export * from "./OpeningBalance/OpeningBalanceDialog";
export * from "./SupplierPayment/SupplierPaymentDialog";
export * from "./SupplierPayment/SupplierPaymentGrid";
