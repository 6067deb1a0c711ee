// Does the front's part and no more: creates the plug-in as the front does once its licence check
// has passed, then disposes of it as the front does when it unloads the plug-in.
using Plugin.Extension;

new FrontPlugin().Dispose();
