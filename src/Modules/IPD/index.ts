// Every grid, dialog and editor of the IPD module; each registers itself as TellaNex.IPD.<Name>.
export * from "./TransHostBillingChargeDetail/TransHostBillingChargeDetailDialog";
export * from "./TransHostBillingChargeDetail/TransHostBillingChargeDetailGrid";
export * from "./TransHostBillingChargeEntry/TransHostBillingChargeDetailEditor";
export * from "./TransHostBillingChargeEntry/TransHostBillingChargeDetailLineDialog";
export * from "./TransHostBillingChargeEntry/TransHostBillingChargeEntryDialog";
export * from "./TransHostBillingChargeEntry/TransHostBillingChargeEntryGrid";
export * from "./TransHostIpdRegistration/TransHostIpdRegistrationDialog";
export * from "./TransHostIpdRegistration/TransHostIpdRegistrationGrid";
export * from "./TransHostRoomChange/TransHostRoomChangeDetalEditor";
export * from "./TransHostRoomChange/TransHostRoomChangeDialog";
export * from "./TransHostRoomChange/TransHostRoomChangeGrid";
export * from "./TransHostRoomChangeDetal/TransHostRoomChangeDetalDialog";
export * from "./TransHostRoomChangeDetal/TransHostRoomChangeDetalGrid";
