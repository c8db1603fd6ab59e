// The doctor's results page (Docter/TestResult); its classes register themselves as TellaNex.Docter.<Name>.
export * from "./TestResult/TestResultDialog";
export * from "./TestResult/TestResultGrid";
