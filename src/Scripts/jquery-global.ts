// Imported first by index.ts: jQuery must be a global ($ / jQuery) before corelib and the views use it.
import jQuery from "jquery";

(window as any).$ = (window as any).jQuery = jQuery;
