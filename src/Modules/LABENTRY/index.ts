// Every grid, dialog and editor of the LABENTRY module; each registers itself as TellaNex.LABENTRY.<Name>.
export * from "./TransHostLabRegistration/TransHostLabRegistrationDetailEditor";
export * from "./TransHostLabRegistration/TransHostLabRegistrationDialog";
export * from "./TransHostLabRegistration/TransHostLabRegistrationGrid";
export * from "./TransHostLabRegistrationDetail/TransHostLabRegistrationDetailDialog";
export * from "./TransHostLabRegistrationDetail/TransHostLabRegistrationDetailGrid";
export * from "./TransHostPatient/TransHostPatientDialog";
export * from "./TransHostPatient/TransHostPatientGrid";
