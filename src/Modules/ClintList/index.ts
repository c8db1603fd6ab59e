// Every grid and dialog of the ClintList module; each registers itself as TellaNex.ClintList.<Name>.
export * from "./ClintList/ClintListDialog";
export * from "./ClintList/ClintListGrid";
