// Page functions the blog and wiki pages call through JS interop as "blogController.<name>".
var blogController = (function () {
    // Editor.js blocks as HTML: paragraphs and headers as their tags, lists as ul or ol.
    function blocksToHtml(blocks) {
        return blocks.map(function (block) {
            var data = block.data || {};
            switch (block.type) {
                case "paragraph":
                    return "<p>" + data.text + "</p>";
                case "header":
                    return "<h" + data.level + ">" + data.text + "</h" + data.level + ">";
                case "list":
                    var tag = data.style === "ordered" ? "ol" : "ul";
                    return "<" + tag + ">" + data.items.map(function (item) {
                        return "<li>" + (typeof item === "string" ? item : item.content) + "</li>";
                    }).join("") + "</" + tag + ">";
                default:
                    return "";
            }
        }).join("");
    }

    // InputTextArea binds on "change", so each write is followed by one. A change that comes after
    // the page has gone has nowhere to go.
    function writeHidden(id, value) {
        var textarea = document.getElementById(id);
        if (!textarea) {
            return;
        }
        textarea.value = value;
        textarea.dispatchEvent(new Event("change", { bubbles: true }));
    }

    function parseOrEmpty(json) {
        try {
            return json ? JSON.parse(json) : undefined;
        } catch (e) {
            return undefined;
        }
    }

    return {
        addMicroDataToBlogPost: function (url) {
            return sharedController.addMicroDataToPage(url);
        },

        addMicroDataToWikiPost: function (microData) {
            sharedController.addMicroDataText(microData);
        },

        // EditWiki passes WC1Json..WC9Json; editor n edits #editorjs-WCJson{n} and keeps
        // #hdn-editorjs-WCJson{n} (its JSON) and #hdn-editorjs-WC{n} (its HTML) up to date.
        setupWikiEditorJs: function () {
            Array.prototype.forEach.call(arguments, function (json, index) {
                var n = index + 1;
                if (!document.getElementById("editorjs-WCJson" + n)) {
                    return;
                }
                var editor = new EditorJS({
                    holder: "editorjs-WCJson" + n,
                    data: parseOrEmpty(json),
                    tools: { header: Header, list: EditorjsList },
                    logLevel: "ERROR",
                    onChange: function () {
                        editor.save().then(function (output) {
                            writeHidden("hdn-editorjs-WCJson" + n, JSON.stringify(output));
                            writeHidden("hdn-editorjs-WC" + n, blocksToHtml(output.blocks));
                        });
                    }
                });
            });
        }
    };
})();
