import { PropertyPanel, resolveUrl, serviceCall, ServiceResponse } from "@serenity-is/corelib";

interface LoginRequest {
    Username?: string;
    Password?: string;
}

/**
 * The sign-in form: form Membership.Login (Username, Password) in a PropertyGrid, posted to
 * Services/Account/Login; on success goes to the ReturnUrl query value when it is a local path,
 * else home. A refused sign-in shows the server's message under the form.
 * Used by Views/Account/Login.cshtml as `new TellaNex.Membership.LoginPanel($('#LoginPanel'), {}).init()`.
 */
export class LoginPanel extends PropertyPanel<LoginRequest, {}> {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Membership.LoginPanel");

    protected override getFormKey() { return "Membership.Login"; }

    protected override renderContents(): any {
        const id = this.idPrefix;
        const host = document.createElement("div");
        host.innerHTML =
            `<form id="${id}Form" class="login-form" autocomplete="on">` +
            `<div id="${id}PropertyGrid"></div>` +
            `<div id="${id}Error" class="alert alert-danger login-error" role="alert" hidden></div>` +
            `<div class="login-buttons"><button type="submit" id="${id}SubmitButton" class="btn btn-primary">Sign In</button></div>` +
            `</form>`;
        return host.firstElementChild;
    }

    // the validator runs on submit; when the form is valid it calls this handler instead of posting
    protected override getValidatorOptions(): any {
        return {
            submitHandler: () => {
                this.submit();
                return false;
            }
        };
    }

    protected submit(): void {
        const error = this.findById("Error");
        error.hidden = true;
        serviceCall<ServiceResponse>({
            service: "Account/Login",
            request: this.getSaveEntity(),
            onSuccess: () => window.location.href = LoginPanel.returnUrl(),
            onError: response => {
                error.textContent = response?.Error?.Message ?? response?.Error?.Code ?? "Sign-in failed.";
                error.hidden = false;
                return true;
            }
        }).then(null, () => { /* shown by onError */ });
    }

    /** The ReturnUrl query value if it is a local path ("/..." but not "//..." or "/\..."), else the home page. */
    static returnUrl(): string {
        const url = new URLSearchParams(window.location.search).get("ReturnUrl");
        if (url && url.startsWith("/") && !url.startsWith("//") && !url.startsWith("/\\"))
            return url;
        return resolveUrl("~/");
    }
}
