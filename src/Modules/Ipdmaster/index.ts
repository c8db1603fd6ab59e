// Every grid and dialog of the Ipdmaster module; each registers itself as TellaNex.Ipdmaster.<Name>.
export * from "./MasterHostNursingStation/MasterHostNursingStationDialog";
export * from "./MasterHostNursingStation/MasterHostNursingStationGrid";
export * from "./MasterHostRoom/MasterHostRoomDialog";
export * from "./MasterHostRoom/MasterHostRoomGrid";
export * from "./MasterHostRoomCategory/MasterHostRoomCategoryDialog";
export * from "./MasterHostRoomCategory/MasterHostRoomCategoryGrid";
