using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;

namespace Abjad4.Tests
{
    /// <summary>
    /// Stands in, in the tests only, for the engine Mono's WebBrowser lacks: the browser gets a
    /// document, and the page the code sets as its text is kept in Page.
    /// </summary>
    class PageCatcher : RealProxy
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly PageCatcher root;
        public string Page;

        PageCatcher(Type type, PageCatcher root) : base(type) { this.root = root ?? this; }

        public static PageCatcher Attach(WebBrowser browser)
        {
            PageCatcher catcher = new PageCatcher(Type.GetType("Mono.WebBrowser.IWebBrowser, Mono.WebBrowser", true), null);
            typeof(WebBrowserBase).GetField("webHost", Any).SetValue(browser, catcher.GetTransparentProxy());
            return catcher;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            Type type = ((MethodInfo)call.MethodBase).ReturnType;
            if (call.MethodName == "set_OuterHTML")
                root.Page = (string)call.Args[0];
            object value = type.IsInterface ? new PageCatcher(type, root).GetTransparentProxy()
                : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
