/*
 * Gives all callers one shared TextResource through a single static instance created at type
 * initialization.
 */
using MeldeLin.Resources;

namespace MeldeLin
{
    public class ResourceService
    {
        static readonly ResourceService _current = new ResourceService();

        /// <summary>
        /// Readonly, so Resource keeps returning the same object.
        /// </summary>
        readonly TextResource _resource = new TextResource();

        public static ResourceService Current
        {
            get { return _current; }
        }

        public TextResource Resource
        {
            get { return _resource; }
        }
    }
}
