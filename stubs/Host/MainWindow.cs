// Stand-in for the ERP host's main MDI window and its side menu (RalberiaMenu): the module fills
// the "Personel" entry (mi_personel) with its items; clicking an item runs its handler.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalberiaControls
{
    /// <summary>A clickable entry under a menu group.</summary>
    public class RalberiaMenuItemI
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public EventHandler Click { get; set; }
    }

    /// <summary>A menu group: a top entry with its child entries.</summary>
    public class RalberiaMenuItem
    {
        internal TreeNode Node;
        public string Name { get; set; }
        public string Text { get; set; }
        public string TextDescription { get; set; }
        public Image Image { get; set; }
        public List<RalberiaMenuItemI> MenuItems { get; } = new List<RalberiaMenuItemI>();

        /// <summary>Shows the current child entries (the visible ones) under the group.</summary>
        public void ItemsChanged()
        {
            if (Node == null) return;
            Node.Nodes.Clear();
            foreach (RalberiaMenuItemI i in MenuItems)
                if (i != null && i.Visible)
                    Node.Nodes.Add(new TreeNode(i.Text) { Name = i.Name, Tag = i });
        }
    }

    /// <summary>The side menu: one tree node per group, child nodes for its entries.</summary>
    public class RalberiaMenu : TreeView
    {
        public List<RalberiaMenuItem> MenuItems { get; } = new List<RalberiaMenuItem>();

        public RalberiaMenu()
        {
            NodeMouseDoubleClick += (s, e) => (e.Node.Tag as RalberiaMenuItemI)?.Click?.Invoke(e.Node.Tag, EventArgs.Empty);
        }

        public void Add(RalberiaMenuItem item)
        {
            MenuItems.Add(item);
            item.Node = Nodes.Add(item.Name, item.Text);
            item.Node.Tag = item;
            item.ItemsChanged();
        }

        public bool Rozwiniety(RalberiaMenuItem item) { return item.Node != null && item.Node.IsExpanded; }
        public void Rozwin(RalberiaMenuItem item) { item.Node?.Expand(); }
        public void ZwinAll() { CollapseAll(); }
    }
}

namespace RapidsBiznes
{
    /// <summary>The host's main MDI window.</summary>
    public class frm_main_mdi : Form
    {
        public RalberiaControls.RalberiaMenu RalberiaMenu { get; } = new RalberiaControls.RalberiaMenu();

        public frm_main_mdi()
        {
            Text = "RapidsBiznes";
            IsMdiContainer = true;
            Size = new Size(1024, 700);
            RalberiaMenu.Dock = DockStyle.Left;
            RalberiaMenu.Width = 220;
            Controls.Add(RalberiaMenu);
            RalberiaMenu.Add(new RalberiaControls.RalberiaMenuItem { Name = "mi_personel", Text = "Personel", TextDescription = "Kadry i płace" });
        }

        /// <summary>Places a form at a screen point (its top-left corner).</summary>
        public void UstawForme(Form form, Point punkt)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = form.MdiParent == this ? Controls.OfType<MdiClient>().First().PointToClient(punkt) : punkt;
        }

        /// <summary>Shows the form as an MDI child of this window at a screen point and returns it.</summary>
        public T ShowMdiChildForm<T>(T form, Point punkt) where T : Form
        {
            form.MdiParent = this;
            UstawForme(form, punkt);
            form.Show();
            return form;
        }

        /// <summary>Shows the form as an MDI child of this window and returns it.</summary>
        public T ShowMdiChildForm<T>(T form, Form owner = null) where T : Form
        {
            form.MdiParent = this;
            form.Show();
            return form;
        }
    }
}
