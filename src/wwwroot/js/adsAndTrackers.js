// Stand-in for the ad and analytics services (ad network script, ad click tracking, session
// recording), which this machine cannot reach. These hooks keep the pages' calls valid: they do
// nothing visible and never throw. Load after sharedController.js.
sharedController.setClarity = function (key, value) {
};

sharedController.renderFileDynamically = function (url) {
};

sharedController.setupAdClickEvent = function (version, appUrl) {
};
