// Every grid and dialog of the Message module; each registers itself as TellaNex.Message.<Name>.
export * from "./Message/MessageDialog";
export * from "./Message/MessageGrid";
