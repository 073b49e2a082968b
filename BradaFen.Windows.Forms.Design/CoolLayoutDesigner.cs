/*
 * Keeps a CoolLayout component in step with edits on the design surface by listening to the host's
 * component change service. When a control is removed, the layout's RemoveOrigin is called for it.
 * When a control member whose name matches a property the layout's type provides is changed,
 * UpdateLayoutValues is called. Handlers are subscribed in Initialize and unsubscribed in Dispose.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BradaFen.Windows.Forms.Design {
    public class CoolLayoutDesigner : ComponentDesigner {
        /// <summary>
        /// Cached lazily by the ComponentChangeService getter; a null GetService result is looked
        /// up again on the next access.
        /// </summary>
        private IComponentChangeService componentChangeService = null;
        /// <summary>
        /// Handlers are kept in fields so Dispose can detach what Initialize attached.
        /// </summary>
        private ComponentChangedEventHandler componentChanged = null;
        private ComponentEventHandler componentRemoved = null;
        public CoolLayoutDesigner() : base() { }
        public IComponentChangeService ComponentChangeService {
            get {
                if(componentChangeService == null) { componentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService)); }
                return componentChangeService;
            }
        }
        public override void Initialize(IComponent component) {
            base.Initialize(component);
            componentRemoved = new ComponentEventHandler(OnComponentRemoved);
            componentChanged = new ComponentChangedEventHandler(OnComponentChanged);
            ComponentChangeService.ComponentRemoved += componentRemoved;
            ComponentChangeService.ComponentChanged += componentChanged;
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                ComponentChangeService.ComponentRemoved -= componentRemoved;
                ComponentChangeService.ComponentChanged -= componentChanged;
            }
            base.Dispose(disposing);
        }
        public new CoolLayout Component {
            get { return (CoolLayout)base.Component; }
        }
        private void OnComponentRemoved(object sender, ComponentEventArgs e) {
            Control item = e.Component as Control;
            if(item == null) { return; }
            Component.RemoveOrigin(item);
        }
        private void OnComponentChanged(object sender, ComponentChangedEventArgs e) {
            Control control = e.Component as Control;
            // Non-control components and changes that name no member are ignored.
            if(control == null || e.Member == null) { return; }
            // The break ensures at most one update per change event.
            foreach(ProvidePropertyAttribute attribute in Component.GetType().GetCustomAttributes(typeof(ProvidePropertyAttribute), true)) {
                if(e.Member.Name == attribute.PropertyName) {
                    Component.UpdateLayoutValues(control);
                    break;
                }
            }
        }
    }
}
