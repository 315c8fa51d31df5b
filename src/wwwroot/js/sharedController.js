// Page functions every area calls through JS interop as "sharedController.<name>".
// The ad and tracking hooks on this object are added by adsAndTrackers.js.
var sharedController = (function () {
    // Buttons take the attribute, links Bootstrap's "disabled" class.
    function setDisabled(id, disabled) {
        var element = document.getElementById(id);
        if (element) {
            element.toggleAttribute("disabled", disabled);
            element.classList.toggle("disabled", disabled);
        }
    }

    // SweetAlert knows five icons; any other status shows the popup without one.
    function iconFor(status) {
        var icon = (status || "").toLowerCase();
        return ["success", "error", "warning", "info", "question"].indexOf(icon) >= 0 ? icon : undefined;
    }

    // Calls back once the element is in the page, which may be after the current render.
    function whenElement(id, callback) {
        var element = document.getElementById(id);
        if (element) {
            callback(element);
            return;
        }
        var observer = new MutationObserver(function () {
            var found = document.getElementById(id);
            if (found) {
                observer.disconnect();
                callback(found);
            }
        });
        observer.observe(document.body, { childList: true, subtree: true });
    }

    return {
        readCookie: function (name) {
            var prefix = name + "=";
            var parts = document.cookie.split(";");
            for (var i = 0; i < parts.length; i++) {
                var part = parts[i].trim();
                if (part.indexOf(prefix) === 0) {
                    try {
                        return decodeURIComponent(part.substring(prefix.length));
                    } catch (e) {
                        return part.substring(prefix.length);
                    }
                }
            }
            return null;
        },

        createCookieMinutes: function (name, value, minutes) {
            var expires = new Date(Date.now() + minutes * 60 * 1000).toUTCString();
            document.cookie = name + "=" + encodeURIComponent(value) + "; expires=" + expires + "; path=/";
        },

        disableByID: function (id) {
            setDisabled(id, true);
        },

        enableByID: function (id) {
            setDisabled(id, false);
        },

        showSweetAlertPopup: function (status, title, message) {
            Swal.fire({ icon: iconFor(status), title: title, text: message });
        },

        // Bootstrap 5's breakpoints: sm 576px, md 768px, lg 992px, xl 1200px, xxl 1400px.
        getResponsiveBreakpoint: function () {
            var width = window.innerWidth;
            if (width >= 1400) return "xxl";
            if (width >= 1200) return "xl";
            if (width >= 992) return "lg";
            if (width >= 768) return "md";
            if (width >= 576) return "sm";
            return "xs";
        },

        // The router shows the page, so a message opened right after stays on screen. A page that
        // is already there (an [Authorize] page may have sent the user on first) is not loaded twice.
        redirectTo: function (url) {
            if (new URL(url, document.baseURI).href !== location.href) {
                Blazor.navigateTo(url);
            }
        },

        reloadPage: function () {
            window.location.reload();
        },

        prerenderReadyFalse: function () {
            window.prerenderReady = false;
        },

        uninstallServiceWorker: function () {
            if (!("serviceWorker" in navigator)) {
                return Promise.resolve();
            }
            return navigator.serviceWorker.getRegistrations().then(function (registrations) {
                return Promise.all(registrations.map(function (registration) { return registration.unregister(); }));
            });
        },

        uninstallServiceWorkerForStaticPages: function () {
            return sharedController.uninstallServiceWorker();
        },

        addMicroDataToHomeScreen: function () {
            return sharedController.addMicroDataToPage("Microdata/home-microdata.json");
        },

        // A file that is missing or not JSON adds nothing.
        addMicroDataToPage: function (url) {
            return fetch(url)
                .then(function (response) { return response.ok ? response.text() : null; })
                .then(sharedController.addMicroDataText)
                .catch(function () { });
        },

        // Adds JSON-LD text as a script in the head; text that is empty or not JSON adds nothing.
        addMicroDataText: function (json) {
            if (!json) {
                return;
            }
            try {
                JSON.parse(json);
            } catch (e) {
                return;
            }
            var script = document.createElement("script");
            script.type = "application/ld+json";
            script.text = json;
            document.head.appendChild(script);
        },

        // The footer calls this before its first render, so the alert may not be in the page yet.
        canShowAcceptCookieAlert: function () {
            if (sharedController.readCookie("AcceptCookie") === "Y") {
                return;
            }
            whenElement("alertAcceptCookie", function (alert) {
                alert.style.display = "block";
            });
        },

        onAlertBtnAcceptCookie: function () {
            sharedController.createCookieMinutes("AcceptCookie", "Y", 365 * 24 * 60);
            var alert = document.getElementById("alertAcceptCookie");
            if (alert) {
                alert.style.display = "none";
            }
        }
    };
})();

// NavMenu's Sign Up link calls this from a plain onclick; the link's own href then navigates.
function smoothToPricing(id) {
    var element = document.getElementById(id);
    if (element) {
        element.scrollIntoView({ behavior: "smooth" });
    }
}
