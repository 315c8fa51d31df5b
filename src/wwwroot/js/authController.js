// Page functions the sign-in, sign-up, password and sign-out code calls through JS interop as
// "authController.<name>".
var authController = (function () {
    // The eye span beside a password input shows or hides what was typed.
    function setupShowHidePassword(spanId) {
        var span = document.getElementById(spanId);
        if (!span) {
            return;
        }
        span.onclick = function () {
            var input = document.getElementById("txtPassword");
            var icon = span.querySelector("i");
            var show = input.type === "password";
            input.type = show ? "text" : "password";
            icon.classList.toggle("fa-eye", !show);
            icon.classList.toggle("fa-eye-slash", show);
        };
    }

    return {
        signInPageLoadSetup: function () {
            setupShowHidePassword("signInShowHidePasswordSpan");
        },

        signUpPageLoadSetup: function () {
            setupShowHidePassword("signUpShowHidePasswordSpan");
        },

        // The token is already kept by the client's auth state provider; nothing is left to do.
        onSignInSuccess: function () {
        },

        onChangePasswordSuccess: function (status, title, message) {
            sharedController.showSweetAlertPopup(status, title, message);
        },

        // Called right after the redirect to sign-in; the message closes itself after timer ms.
        onUserSignOut: function (status, message, timer) {
            Swal.fire({ icon: status, title: message, timer: timer, showConfirmButton: false });
        }
    };
})();
