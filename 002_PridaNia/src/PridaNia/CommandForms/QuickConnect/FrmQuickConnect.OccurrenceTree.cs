/*
 * Fills a form's tree views with the work geometry of a selected component occurrence, or of the
 * active assembly when nothing is selected, and updates the caption label and grounded checkbox
 * for that selection. BuildOccurrenceTree clears the tree, adds a bold root node and hands back
 * the definition's work plane, axis, point and coordinate-system collections through out
 * parameters. The node builders take such collections and read the tree view's Tag as the
 * selection context. That context decides whether each node holds a proxy or the native feature,
 * and which constraint helper runs. Image indices 0, 1, 2, 3 and 9 mark plane, axis, point, group
 * and coordinate-system nodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IT2023Translate;
using Inventor;
using PridaNia.Properties;
using MelleVo;
using Syncfusion.WinForms.Controls;


namespace PridaNia.CommandForms.QuickConnect
{
	public partial class FrmQuickConnect : SfForm
	{
		private void BuildOccurrenceTree(TreeView tv, Label lblAuswahl, CheckBox cbFixiert, ComponentOccurrence selectedOcc, out WorkPlanes workPlanes, out WorkAxes workAxes, out WorkPoints workPoints, out UserCoordinateSystems ucss)
		{
			int result;
			// The tree's name is expected to end in a digit, which is shown in the occurrence
			// caption. If the last character is not a digit, TryParse fails and result stays 0.
			int.TryParse(tv.Name.Substring(tv.Name.Length - 1), out result);
			tv.Nodes.Clear();
			if (selectedOcc == null)
			{
				lblAuswahl.Text = Translator.Translate(FrmQuickConnectStrings.TopAssemblyCaption, 12012, "", "");
				cbFixiert.Enabled = false;
				// With no occurrence, the active edit document is cast to an assembly; a part or
				// drawing being edited makes this cast throw.
				AssemblyDocument assemblyDocument = (AssemblyDocument)inventorApp.ActiveEditDocument;
				tv.Nodes.Add(assemblyDocument.DisplayName, assemblyDocument.DisplayName + " (", 3, 3);
				AssemblyComponentDefinition assemblyComponentDefinition = assemblyDocument.ComponentDefinition;
				workPlanes = assemblyComponentDefinition.WorkPlanes;
				workAxes = assemblyComponentDefinition.WorkAxes;
				workPoints = assemblyComponentDefinition.WorkPoints;
				ucss = assemblyComponentDefinition.UserCoordinateSystems;
			}
			else
			{
				AssemblyComponentDefinition assemblyComponentDefinition = selectedOcc.Definition as AssemblyComponentDefinition;
				if (assemblyComponentDefinition != null)
				{
					tv.Nodes.Add(selectedOcc.Name, selectedOcc.Name + " (", 3, 3);
					// An assembly occurrence whose document is the active document is labelled
					// like the top assembly, and its grounded checkbox is disabled.
					if (assemblyComponentDefinition.Document == inventorApp.ActiveDocument)
					{
						lblAuswahl.Text = Translator.Translate(FrmQuickConnectStrings.TopAssemblyCaption, 12012, "", "");
						cbFixiert.Enabled = false;
					}
					else
					{
						lblAuswahl.Text = $"{Translator.Translate(FrmQuickConnectStrings.OccurrenceCaption, 12013, "", "")} ({result}";
						cbFixiert.Enabled = true;
						if (selectedOcc.Grounded)
						{
							lblAuswahl.Text += " (" + Translator.Translate(FrmQuickConnectStrings.GroundedSuffix, 12014, "", "");
							cbFixiert.Checked = true;
						}
						else
						{
							cbFixiert.Checked = false;
							if (Settings.Default.QuickConnect_FreiheitsgradeAnzeigen)
							{
								// The first count is the translational degrees of freedom and the
								// second the rotational ones, so two free translations and one
								// free rotation append " DOF ( 2 + 1 )".
								selectedOcc.GetDegreesOfFreedom(out int num4, out ObjectsEnumerator _, out int num5, out ObjectsEnumerator _, out Inventor.Point _);
								lblAuswahl.Text += $" DOF ( {num4} + {num5} )";
								// In this branch, degrees of freedom are only shown when the
								// occurrence has a parent occurrence; the part branch has no such
								// check.
								if (num4 + num5 > 0 && selectedOcc.ParentOccurrence != null)
								{
									selectedOcc.ShowDegreesOfFreedom = true;
								}
							}
						}
					}
					workPlanes = assemblyComponentDefinition.WorkPlanes;
					workAxes = assemblyComponentDefinition.WorkAxes;
					workPoints = assemblyComponentDefinition.WorkPoints;
					ucss = assemblyComponentDefinition.UserCoordinateSystems;
				}
				else
				{
					tv.Nodes.Add(selectedOcc.Name, selectedOcc.Name + " (", 3, 3);
					lblAuswahl.Text = $"{Translator.Translate(FrmQuickConnectStrings.OccurrenceCaption, 12013, "", "")} ({result}";
					cbFixiert.Enabled = true;
					if (selectedOcc.Grounded)
					{
						cbFixiert.Checked = true;
						lblAuswahl.Text += " (" + Translator.Translate(FrmQuickConnectStrings.GroundedSuffix, 12014, "", "");
					}
					else
					{
						cbFixiert.Checked = false;
						if (Settings.Default.QuickConnect_FreiheitsgradeAnzeigen)
						{
							// The local names are swapped relative to the assembly branch, but the
							// output positions are the same, so the label order is still
							// translational then rotational.
							selectedOcc.GetDegreesOfFreedom(out int num5, out ObjectsEnumerator _, out int num4, out ObjectsEnumerator _, out Inventor.Point _);
							lblAuswahl.Text += $" DOF ( {num5} + {num4} )";
							if (num5 + num4 > 0)
							{
								selectedOcc.ShowDegreesOfFreedom = true;
							}
						}
					}
					// Reached when the definition is not an assembly, so it is cast as a part
					// definition; any other definition type throws here.
					PartComponentDefinition partComponentDefinition = (PartComponentDefinition)selectedOcc.Definition;
					workPlanes = partComponentDefinition.WorkPlanes;
					workAxes = partComponentDefinition.WorkAxes;
					workPoints = partComponentDefinition.WorkPoints;
					ucss = partComponentDefinition.UserCoordinateSystems;
				}
			}
			// Each branch above adds exactly one root node, so index 0 exists when this line runs.
			if (tv.Nodes[0] != null)
			{
				tv.Nodes[0].NodeFont = new Font(tv.Font, FontStyle.Bold);
			}
		}

		private void AddWorkGeometryNodes(TreeNode topNode, WorkPlanes workPlanes, WorkAxes workAxes, WorkPoints workPoints)
		{
			// The group node uses its translated caption as both key and text.
			TreeNode treeNode = topNode.Nodes.Add(Translator.Translate(FrmQuickConnectStrings.WorkGeometryGroup, 12015, "", ""), Translator.Translate(FrmQuickConnectStrings.WorkGeometryGroup, 12015, "", ""), 3, 3);
			object tag = topNode.TreeView.Tag;
			bool isContentMember = false;
			// Only part definitions can be Content Center members. Those features are never set to
			// auto-resize; assembly features are.
			PartComponentDefinition partComponentDefinition = workPlanes.Parent as PartComponentDefinition;
			if (partComponentDefinition != null)
			{
				isContentMember = partComponentDefinition.IsContentMember;
			}
			// Inventor collections are 1-based, and indices 1 to 3 are the default origin planes
			// and axes.
			for (int i = 1; i < 4; i++)
			{
				AddWorkPlaneNode(treeNode, workPlanes[i], tag);
				if (autoResizeCheckBox.Checked && !isContentMember)
				{
					workPlanes[i].AutoResize = true;
				}
			}
			for (int j = 1; j < 4; j++)
			{
				AddWorkAxisNode(treeNode, workAxes[j], tag);
				if (autoResizeCheckBox.Checked && !isContentMember)
				{
					workAxes[j].AutoResize = true;
				}
			}
			// Index 1 is the origin center point.
			AddWorkPointNode(treeNode, workPoints[1], tag);
		}

		private void AddFilteredWorkGeometryNodes(TreeNode topNode, WorkPlanes workPlanes, WorkAxes workAxes, WorkPoints workPoints, string[] namensliste)
		{
			// Returns early when each collection holds only its origin features, so no
			// user-defined geometry exists.
			if (workPlanes.Count <= 3 && workAxes.Count <= 3 && workPoints.Count <= 1)
			{
				return;
			}
			// The group node is created detached and only attached at the end if at least one
			// feature passed the filter, so empty groups never appear.
			TreeNode treeNode = new TreeNode(Translator.Translate(FrmQuickConnectStrings.UserWorkGeometryGroup, 12016, "", ""), 3, 3);
			object tag = topNode.TreeView.Tag;
			bool isContentMember = false;
			PartComponentDefinition partComponentDefinition = workPlanes.Parent as PartComponentDefinition;
			if (partComponentDefinition != null)
			{
				isContentMember = partComponentDefinition.IsContentMember;
			}
			// When this setting is on, no user-defined features are listed at all.
			if (Settings.Default.QuickConnect_AlleElementeAus)
			{
				return;
			}
			// User features start after the origin ones: index 4 for planes and axes, index 2 for
			// points. Each feature is tested against each filter entry.
			for (int i = 4; i <= workPlanes.Count; i++)
			{
				string[] array = namensliste;
				// A feature matching several entries is added once, because the node adders skip
				// names already present. Auto-resize may still be set several times. An empty
				// filter list adds nothing, even when filtering is switched off.
				for (int j = 0; j < array.Length; j++)
				{
					string filtername = array[j];
					if (MatchesFilter(filtername, workPlanes[i].Name))
					{
						AddWorkPlaneNode(treeNode, workPlanes[i], tag);
						if (autoResizeFilteredCheckBox.Checked && !isContentMember)
						{
							workPlanes[i].AutoResize = true;
						}
					}
				}
			}
			for (int k = 4; k <= workAxes.Count; k++)
			{
				string[] array = namensliste;
				for (int j = 0; j < array.Length; j++)
				{
					string filtername2 = array[j];
					if (MatchesFilter(filtername2, workAxes[k].Name))
					{
						AddWorkAxisNode(treeNode, workAxes[k], tag);
						if (autoResizeFilteredCheckBox.Checked && !isContentMember)
						{
							workAxes[k].AutoResize = true;
						}
					}
				}
			}
			for (int l = 2; l <= workPoints.Count; l++)
			{
				string[] array = namensliste;
				for (int j = 0; j < array.Length; j++)
				{
					string filtername3 = array[j];
					if (MatchesFilter(filtername3, workPoints[l].Name))
					{
						AddWorkPointNode(treeNode, workPoints[l], tag);
					}
				}
			}
			if (treeNode.Nodes.Count > 0)
			{
				topNode.Nodes.Add(treeNode);
			}
		}

		/// <summary>
		/// Returns true for everything when filtering is off. Otherwise checks, in order: an exact
		/// match; a leading "*" with a trailing wildcard as a contains test; a trailing "*" as a
		/// prefix test; and a leading "*" as a suffix test.
		/// </summary>
		private bool MatchesFilter(string filtername, string featureName)
		{
			if (!Settings.Default.QuickConnect_BenutzerelmenteFiltern)
			{
				return true;
			}
			if (filtername == featureName)
			{
				return true;
			}
			if (filtername.Length > 1 && filtername.StartsWith('*') && filtername.EndsWith(FrmQuickConnectStrings.FilterWildcard))
			{
				// Drops the first and last characters and tests whether the remaining text occurs
				// anywhere in the name.
				return featureName.Contains(filtername.Substring(1, filtername.Length - 2));
			}
			// "Ebene*" matches "Ebene12". A lone "*" is too short for the contains test, so it
			// lands here with an empty prefix and matches every name.
			if (filtername.EndsWith('*'))
			{
				return featureName.StartsWith(filtername.Substring(0, filtername.Length - 1));
			}
			if (filtername.StartsWith('*'))
			{
				// "*_A" matches "Plane_A".
				return featureName.EndsWith(filtername.Substring(1, filtername.Length - 1));
			}
			return false;
		}

		private void AddWorkPlaneNode(TreeNode nodeParent, WorkPlane workPlane, object selected)
		{
			// The duplicate check uses the feature's own name as the node key.
			if (nodeParent.Nodes.ContainsKey(workPlane.Name))
			{
				return;
			}
			TreeNode node;
			// The proxy type is tested before plain ComponentOccurrence because, in Inventor's
			// type hierarchy, a ComponentOccurrenceProxy is also a ComponentOccurrence. The proxy
			// is built from its native occurrence, and any failure is swallowed, so no node is
			// added.
			ComponentOccurrenceProxy componentOccurrenceProxy = selected as ComponentOccurrenceProxy;
			if (componentOccurrenceProxy != null)
			{
				try
				{
					componentOccurrenceProxy.NativeObject.CreateGeometryProxy(workPlane, out var Proxy);
					if (Proxy is WorkPlaneProxy workPlaneProxy)
					{
						node = nodeParent.Nodes.Add(workPlaneProxy.Name, workPlaneProxy.Name, 0, 0);
						node.Tag = workPlaneProxy;
						AddWorkFeatureConstraintNodes(node, componentOccurrenceProxy, workPlaneProxy);
					}
					return;
				}
				catch
				{
					return;
				}
			}
			ComponentOccurrence selected2 = selected as ComponentOccurrence;
			if (selected2 != null)
			{
				// Unlike the proxy branch, exceptions here propagate to the caller.
				selected2.CreateGeometryProxy(workPlane, out var Proxy2);
				if (!(Proxy2 is WorkPlaneProxy workPlaneProxy2))
				{
					return;
				}
				node = nodeParent.Nodes.Add(workPlaneProxy2.Name, workPlaneProxy2.Name, 0, 0);
				node.Tag = workPlaneProxy2;
				ConnectOccurrenceConstraints(node, selected2, workPlaneProxy2);
			}
			else if (selected is AssemblyComponentDefinition)
			{
				node = nodeParent.Nodes.Add(workPlane.Name, workPlane.Name, 0, 0);
				node.Tag = workPlane;
				ConnectFeatureConstraints(node, workPlane);
			}
		}

		/// <summary>
		/// Works the same way as AddWorkPlaneNode, but for axes, which use image 1.
		/// </summary>
		private void AddWorkAxisNode(TreeNode nodeParent, WorkAxis workAxis, object selected)
		{
			if (nodeParent.Nodes.ContainsKey(workAxis.Name))
			{
				return;
			}
			TreeNode node;
			ComponentOccurrenceProxy componentOccurrenceProxy = selected as ComponentOccurrenceProxy;
			if (componentOccurrenceProxy != null)
			{
				try
				{
					componentOccurrenceProxy.NativeObject.CreateGeometryProxy(workAxis, out var Proxy);
					if (Proxy is WorkAxisProxy workAxisProxy)
					{
						node = nodeParent.Nodes.Add(workAxisProxy.Name, workAxisProxy.Name, 1, 1);
						node.Tag = workAxisProxy;
						AddWorkFeatureConstraintNodes(node, componentOccurrenceProxy, workAxisProxy);
					}
					return;
				}
				catch
				{
					return;
				}
			}
			ComponentOccurrence selected2 = selected as ComponentOccurrence;
			if (selected2 != null)
			{
				selected2.CreateGeometryProxy(workAxis, out var Proxy2);
				if (!(Proxy2 is WorkAxisProxy workAxisProxy2))
				{
					return;
				}
				node = nodeParent.Nodes.Add(workAxisProxy2.Name, workAxisProxy2.Name, 1, 1);
				node.Tag = workAxisProxy2;
				ConnectOccurrenceConstraints(node, selected2, workAxisProxy2);
			}
			else if (selected is AssemblyComponentDefinition)
			{
				node = nodeParent.Nodes.Add(workAxis.Name, workAxis.Name, 1, 1);
				node.Tag = workAxis;
				ConnectFeatureConstraints(node, workAxis);
			}
		}

		/// <summary>
		/// Works the same way as AddWorkPlaneNode, but for points, which use image 2.
		/// </summary>
		private void AddWorkPointNode(TreeNode nodeParent, WorkPoint workPoint, object selected)
		{
			if (nodeParent.Nodes.ContainsKey(workPoint.Name))
			{
				return;
			}
			TreeNode node;
			ComponentOccurrenceProxy componentOccurrenceProxy = selected as ComponentOccurrenceProxy;
			if (componentOccurrenceProxy != null)
			{
				try
				{
					componentOccurrenceProxy.NativeObject.CreateGeometryProxy(workPoint, out var Proxy);
					if (Proxy is WorkPointProxy workPointProxy)
					{
						node = nodeParent.Nodes.Add(workPointProxy.Name, workPointProxy.Name, 2, 2);
						node.Tag = workPointProxy;
						AddWorkFeatureConstraintNodes(node, componentOccurrenceProxy, workPointProxy);
					}
					return;
				}
				catch
				{
					return;
				}
			}
			ComponentOccurrence selected2 = selected as ComponentOccurrence;
			if (selected2 != null)
			{
				selected2.CreateGeometryProxy(workPoint, out var Proxy2);
				if (!(Proxy2 is WorkPointProxy workPointProxy2))
				{
					return;
				}
				node = nodeParent.Nodes.Add(workPointProxy2.Name, workPointProxy2.Name, 2, 2);
				node.Tag = workPointProxy2;
				ConnectOccurrenceConstraints(node, selected2, workPointProxy2);
			}
			else if (selected is AssemblyComponentDefinition)
			{
				node = nodeParent.Nodes.Add(workPoint.Name, workPoint.Name, 2, 2);
				node.Tag = workPoint;
				ConnectFeatureConstraints(node, workPoint);
			}
		}

		private void AddCoordinateSystemNodes(TreeNode nodeParent, ComponentOccurrence selected, UserCoordinateSystems ucss)
		{
			// Every coordinate system gets a node, without a duplicate-name check. Its Tag is set
			// only when a proxy is created, so a null selection or a failed proxy leaves the node
			// untagged.
			foreach (UserCoordinateSystem current in ucss)
			{
				TreeNode treeNode = nodeParent.Nodes.Add(current.Name, current.Name, 9, 9);
				ComponentOccurrenceProxy componentOccurrenceProxy = selected as ComponentOccurrenceProxy;
				if (componentOccurrenceProxy != null)
				{
					try
					{
						componentOccurrenceProxy.NativeObject.CreateGeometryProxy(current, out object Proxy);
						UserCoordinateSystemProxy userCoordinateSystemProxy = Proxy as UserCoordinateSystemProxy;
						if (userCoordinateSystemProxy != null)
						{
							treeNode.Tag = userCoordinateSystemProxy;
						}
					}
					catch
					{
					}
				}
				else if (selected != null)
				{
					// Exceptions here propagate after the node has already been added.
					selected.CreateGeometryProxy(current, out object Proxy2);
					UserCoordinateSystemProxy userCoordinateSystemProxy2 = Proxy2 as UserCoordinateSystemProxy;
					if (userCoordinateSystemProxy2 != null)
					{
						treeNode.Tag = userCoordinateSystemProxy2;
					}
				}
			}
		}
	}
}
