// Every grid, dialog and editor of the TestResult module; each registers itself as TellaNex.TestResult.<Name>.
export * from "./TestResult/TestResultDetailEditor";
export * from "./TestResult/TestResultDialog";
export * from "./TestResult/TestResultGrid";
export * from "./TestResult/TransHostTestResultWidalTestDetailEditor";
export * from "./TestResultDetail/TestResultDetailDialog";
export * from "./TestResultDetail/TestResultDetailGrid";
export * from "./TransHostTestResultWidalTestDetail/TransHostTestResultWidalTestDetailDialog";
export * from "./TransHostTestResultWidalTestDetail/TransHostTestResultWidalTestDetailGrid";
