/*
 * Gives forms a shared background and a way to run service methods in this process by name.
 * ExecuteQuery and ExecuteNonQuery both pass the request to LocalInvoke, which finds the class in
 * the loaded assemblies, keeps one instance per class in servers, and writes the result into the
 * same CoreClientParam it returns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RalvoRix.CA06
{
    /// <summary>
    /// 窗体基类：加载时套用统一的外观，并提供服务调用。
    /// </summary>
    public class FrmBase : Form
    {
        /// <summary>为 true 时，窗体加载时套用基类的外观；窗体可在构造时关闭它。</summary>
        public bool isLoadStlye = true;

        /// <summary>窗体传给它所打开的窗体的值。</summary>
        public object ob;

        /// <summary>每个服务类在本进程中只有一个实例，由界面线程与监控线程共用。</summary>
        private static readonly Hashtable servers = new Hashtable();

        protected override void OnLoad(EventArgs e)
        {
            if (isLoadStlye)
            {
                // The color is set before base.OnLoad raises Load, so a Load handler in a derived
                // form can still change it.
                this.BackColor = Color.FromArgb(218, 232, 248);
            }
            base.OnLoad(e);
        }

        public CoreClientParam ExecuteNonQuery(CoreClientParam ccp, CoreInvokeType invokeType)
        {
            return LocalInvoke(ccp);
        }

        public CoreClientParam ExecuteQuery(CoreClientParam ccp, CoreInvokeType invokeType)
        {
            return LocalInvoke(ccp);
        }

        /// <summary>
        /// LocalInvoke：在已加载的程序集中找全名为 ServerName 的类，以 ServerParams 调用其 MethodName 方法。
        /// </summary>
        private static CoreClientParam LocalInvoke(CoreClientParam ccp)
        {
            try
            {
                Type type = null;
                // Assemblies are searched in the order the domain lists them, and the first one
                // that holds the full name is used.
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(ccp.ServerName);
                    if (type != null) break;
                }
                // GetMethod by name alone throws when the method is overloaded, and the catch then
                // sets ReturnCode to -1.
                MethodInfo method = type == null ? null : type.GetMethod(ccp.MethodName);
                if (method == null)
                {
                    ccp.ReturnCode = -1;
                    return ccp;
                }
                object server = null;
                if (!method.IsStatic)
                {
                    // The lock stops two threads from each creating an instance of the same class.
                    // The type needs a public parameterless constructor.
                    lock (servers)
                    {
                        server = servers[type];
                        if (server == null)
                        {
                            server = Activator.CreateInstance(type);
                            servers[type] = server;
                        }
                    }
                }
                // Static methods get a null target. If the method itself throws, the catch runs
                // and ReturnObject keeps its earlier value.
                ccp.ReturnObject = method.Invoke(server, ccp.ServerParams);
                ccp.ReturnCode = 0;
            }
            catch (Exception)
            {
                ccp.ReturnCode = -1;
            }
            return ccp;
        }
    }
}
