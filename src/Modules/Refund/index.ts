// Every grid and dialog of the Refund module; each registers itself as TellaNex.Refund.<Name>.
export * from "./TransHostRefund/TransHostRefundDialog";
export * from "./TransHostRefund/TransHostRefundGrid";
