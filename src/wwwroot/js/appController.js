// Page functions called through JS interop as "appController.<name>".
var appController = {
    // UpgradeRequired renders its Homepage button disabled; it becomes clickable after 5 s.
    enableButtonsAfter5Seconds: function () {
        setTimeout(function () {
            sharedController.enableByID("btn-updateRequired-Homepage");
        }, 5000);
    },

    // Called on every tick of the page's 4 s timer: shows the next slide of its carousel.
    setupGetOrganicWebsiteTraffic: function () {
        var carousel = document.getElementById("PageCarousel");
        if (carousel) {
            bootstrap.Carousel.getOrCreateInstance(carousel).next();
        }
    }
};
