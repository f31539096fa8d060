/*
 * Carries one service call: the class full name, method and arguments going in, and the return
 * code and value coming back.
 */
namespace RalvoRix.CA06
{
    /// <summary>
    /// 一次服务调用的参数与结果：调用哪个服务类的哪个方法，带什么参数，返回码与返回值。
    /// </summary>
    public class CoreClientParam
    {
        public string ServerName;
        public string MethodName;
        public object[] ServerParams;
        /// <summary>0 表示调用成功，非 0 表示服务类或方法不存在，或调用时出错。</summary>
        public int ReturnCode;
        public object ReturnObject;
    }
}
