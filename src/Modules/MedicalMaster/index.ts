// Every grid and dialog of the MedicalMaster module; each registers itself as TellaNex.MedicalMaster.<Name>.
export * from "./MasterMedCategory/MasterMedCategoryDialog";
export * from "./MasterMedCategory/MasterMedCategoryGrid";
export * from "./MasterMedCompany/MasterMedCompanyDialog";
export * from "./MasterMedCompany/MasterMedCompanyGrid";
export * from "./MasterMedComposition/MasterMedCompositionDialog";
export * from "./MasterMedComposition/MasterMedCompositionGrid";
export * from "./MasterMedGroup/MasterMedGroupDialog";
export * from "./MasterMedGroup/MasterMedGroupGrid";
export * from "./MasterMedItem/MasterMedItemDialog";
export * from "./MasterMedItem/MasterMedItemGrid";
