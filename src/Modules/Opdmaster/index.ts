// Every grid and dialog of the Opdmaster module; each registers itself as TellaNex.Opdmaster.<Name>.
export * from "./MasterCase/MasterCaseDialog";
export * from "./MasterCase/MasterCaseGrid";
export * from "./MasterHostCharge/MasterHostChargeDialog";
export * from "./MasterHostCharge/MasterHostChargeGrid";
export * from "./MasterHostChargeGroup/MasterHostChargeGroupDialog";
export * from "./MasterHostChargeGroup/MasterHostChargeGroupGrid";
