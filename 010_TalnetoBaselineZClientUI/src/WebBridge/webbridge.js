// The bridge between the client and the page shown in its WebView2 (WebView2Service runs this on
// every document it loads).
//
// The client calls into the page with
//     bzbridge.executeAsync(functionName, callId, [arguments])
// where functionName is a dotted path from window ("baselinez.connectWebBridge",
// "AuthenticationService.getAccessToken"). The result, awaited when it is a promise, goes back as a
// web message { event: "OnExecuteResult", callId, payload } whose payload is the result as JSON
// (null when the function is missing, fails or gives nothing); the client pairs it with its call by
// callId.
//
// The page talks to the client through window.baselinez: it posts the events the client listens to
// (OnAuthStateChanged, OnProjectsChanged, OnActiveProjectChanged, CreatePost) as web messages
// { event, payload }, and reads the attachment handlers that the client adds.
(function () {
    'use strict';

    if (window.bzbridge || !window.chrome || !window.chrome.webview) {
        return;
    }

    function post(event, payload, callId) {
        window.chrome.webview.postMessage({
            event: event,
            callId: callId === undefined ? null : callId,
            payload: payload === undefined ? null : payload
        });
    }

    function notify(name, detail) {
        window.dispatchEvent(new CustomEvent(name, { detail: detail }));
    }

    function resolve(path) {
        var target = window;
        var owner = window;
        var parts = path.split('.');
        for (var i = 0; i < parts.length; i++) {
            if (target === undefined || target === null) {
                return null;
            }
            owner = target;
            target = target[parts[i]];
        }
        return typeof target === 'function' ? { fn: target, owner: owner } : null;
    }

    window.bzbridge = {
        executeAsync: async function (functionName, callId, args) {
            var payload = null;
            try {
                var found = resolve(functionName);
                if (found) {
                    var result = await found.fn.apply(found.owner, args || []);
                    payload = result === undefined || result === null ? null : JSON.stringify(result);
                }
            } catch (err) {
                console.error('bzbridge: ' + functionName + ' failed', err);
            }
            post('OnExecuteResult', payload, callId);
        }
    };

    var activeProjectKey = 'baselinez.activeProject';
    var activeProject = null;
    try {
        activeProject = window.localStorage.getItem(activeProjectKey);
    } catch (err) { }

    function storeActiveProject(projectId) {
        activeProject = projectId === undefined ? null : projectId;
        try {
            if (activeProject === null) {
                window.localStorage.removeItem(activeProjectKey);
            } else {
                window.localStorage.setItem(activeProjectKey, activeProject);
            }
        } catch (err) { }
    }

    window.baselinez = {
        connected: false,
        attachmentHandlers: [],

        // Called by the client until it answers true: the bridge is ready once the document is.
        connectWebBridge: function () {
            if (document.readyState === 'loading') {
                return false;
            }
            this.connected = true;
            this.attachmentHandlers = [];
            notify('baselinez:connected');
            return true;
        },

        // Called by the client once for each way it can attach files to a post.
        addAttachmentHandler: function (id, caption) {
            var handler = { id: String(id), caption: caption };
            this.attachmentHandlers.push(handler);
            notify('baselinez:attachmenthandler', handler);
        },

        getActiveProject: function () {
            return activeProject;
        },

        // Called by the client when its active project changes; not echoed back to it.
        setActiveProject: function (projectId) {
            storeActiveProject(projectId);
            notify('baselinez:activeproject', activeProject);
        },

        // Called by the page.
        activeProjectChanged: function (projectId) {
            storeActiveProject(projectId);
            post('OnActiveProjectChanged', JSON.stringify(activeProject));
        },

        projectsChanged: function () {
            post('OnProjectsChanged');
        },

        authStateChanged: function () {
            post('OnAuthStateChanged');
        },

        // Asks the client to create a post in a project with the attachment handler of that id.
        createPost: function (handlerId, postText, projectId) {
            post('CreatePost', JSON.stringify({ id: String(handlerId), post: postText, project: projectId }));
        }
    };
})();
