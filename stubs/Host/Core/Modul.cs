// Stand-in for the ERP host's plug-in module contract: the module base class, the menu entries a
// module hands to the side menu, and the licence object (which grants nothing here).
using System;
using System.Collections.Generic;
using System.Drawing;
using RalberiaControls;

namespace RapidsBiznes
{
    /// <summary>Marks a class the host loads as a module.</summary>
    public interface IRapidsBiznesModule
    {
    }

    /// <summary>Base of a module: its identity and the hooks the host calls when it loads it.</summary>
    public abstract class RapidsBiznesStandardModule
    {
        /// <summary>The module's entries that the host shows in its side menu.</summary>
        protected List<RapidsBiznesMenuItem> _menuItems;

        public abstract string Name { get; }
        public abstract ModuleID IDN { get; }
        public abstract int Priorytet { get; }
        public abstract bool IsSystemModule { get; }

        public virtual void Init()
        {
        }

        /// <summary>Fills the module's entries of the host's side menu.</summary>
        public abstract void PrepareMenuItems(RalberiaMenu menu);

        /// <summary>Prepares the module's entries of the host's top menu; a standard module has none.</summary>
        public virtual void PrepareTopMenuItems()
        {
        }
    }

    /// <summary>A module's menu entry: a clickable item, or a group with its Submenu.</summary>
    public class RapidsBiznesMenuItem
    {
        private readonly string _name;
        private readonly string _text;
        private readonly EventHandler _click;

        public List<RapidsBiznesMenuItem> Submenu { get; }

        public RapidsBiznesMenuItem(string name, string text, string textDescription, string group, Image image, EventHandler click)
        {
            _name = name;
            _text = text;
            _click = click;
            Submenu = new List<RapidsBiznesMenuItem>();
        }

        public RapidsBiznesMenuItem(string name, string text, string textDescription, Image image, List<RapidsBiznesMenuItem> submenu)
        {
            _name = name;
            _text = text;
            Submenu = submenu ?? new List<RapidsBiznesMenuItem>();
        }

        /// <summary>The side-menu entry for this item.</summary>
        public RalberiaMenuItemI CreateSubMenuItem()
        {
            return new RalberiaMenuItemI { Name = _name, Text = _text, Click = _click };
        }
    }
}

namespace Konfigurator.Objects
{
    /// <summary>
    /// The licence. The stand-in holds no licence: every function flag is false and nothing can
    /// set it.
    /// </summary>
    public sealed class osBiznesLicencjaV2
    {
        public bool FunkcPersonel { get { return false; } }
        public bool FunkcEZLA { get { return false; } }
        public bool FunkcPPK { get { return false; } }
        public bool FunkcPrcMail { get { return false; } }
    }
}
