// The browser client bundle (wwwroot/tellanex.js + tellanex.css), loaded by Views/Shared/_Layout.cshtml.
import "./jquery-global";
import "./site.css";
import * as corelib from "@serenity-is/corelib";
import * as sleekgrid from "@serenity-is/sleekgrid";
import Modal from "bootstrap/js/dist/modal";
import "./texts";
import "./EditTimeEditor";
import { exposeRegisteredTypes } from "./globals";

// Each module's index exports its grids and dialogs; every class registers itself under its
// global name (static [Symbol.typeInfo] = this.registerClass("TellaNex.<Module>.<Name>")).
// A new module: add src/Modules/<Module>/index.ts and one import line here.
import "../Modules/Common";
import "../Modules/ClintList";
import "../Modules/Message";
import "../Modules/LAB";
import "../Modules/LABENTRY";
import "../Modules/Opdmaster";
import "../Modules/Ipdmaster";
import "../Modules/MedicalMaster";
import "../Modules/Accounts";
import "../Modules/IPD";
import "../Modules/Refund";
import "../Modules/Prescription";
import "../Modules/TestResult";
import "../Modules/Docter";
import "./Membership/LoginPanel";

// Q, Serenity and Slick globals for the views; Bootstrap's Modal for corelib's message dialogs.
corelib.initGlobalMappings({ corelib, sleekgrid, bootstrap: { Modal } });

// lets corelib find "TellaNex.X.YDialog" for a type key "X.Y" (e.g. a lookup editor's dialogType)
corelib.Config.rootNamespaces.push("TellaNex");

exposeRegisteredTypes("TellaNex");
