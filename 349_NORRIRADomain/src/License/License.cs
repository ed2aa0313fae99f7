using System;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Domain.License
{
    /// <summary>
    ///     许可证
    /// </summary>
    public class License : System.ComponentModel.License
    {
        /// <summary>
        ///     许可证票据
        /// </summary>
        private readonly LicenseTicket ticket;

        /// <summary>
        ///     指示该标识是否移除
        /// </summary>
        private bool disposed;

        /// <summary>
        ///     Releases all resources used by this <see cref="T:System.ComponentModel.License" />.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Gets the <see cref="T:LicenseKey" /> to which this <see cref="T:System.ComponentModel.License" />
        ///     is granted.
        /// </summary>
        /// <returns>
        ///     A <see cref="T:System.String" />, assuring that the <see cref="T:System.ComponentModel.License" /> was not
        ///     obtained through a public constructor.
        /// </returns>
        public override string LicenseKey
        {
            get { return ticket.ToString(); }
        }

        /// <summary>
        ///     获取组件集的全名称
        /// </summary>
        public string AssemblyFullName
        {
            get { return assemblyFullName; }
            private set { assemblyFullName = value; }
        }

        /// <summary>
        ///     授权的程序集名称和许可证票据
        /// </summary>
        private string assemblyFullName;

        /// <summary>
        ///     初始化<see cref="License" />类型实例
        /// </summary>
        /// <param name="ticket"> 授权的票据 </param>
        /// <param name="assemblyFullName"> 授权的程序集名称 </param>
        internal License(LicenseTicket ticket, string assemblyFullName)
            : base()
        {
            this.ticket = ticket;
            AssemblyFullName = assemblyFullName;
        }

        private void Dispose(bool p)
        {
            if (p)
            {
                if (!Disposed)
                {
                    Disposed = true;
                }
            }
        }

        /// <summary>
        ///     获取已经移除
        /// </summary>
        private bool Disposed
        {
            get { return disposed; }
            set { disposed = value; }
        }
    }
}
