namespace RalvoRix.CA06
{
    /// <summary>
    /// 服务调用方式。
    /// </summary>
    public enum CoreInvokeType
    {
        /// <summary>在本进程内按类的全名调用服务方法。</summary>
        LocalInvoke
    }
}
