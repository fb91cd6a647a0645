/*
 * Adds assembly constraints that involve a work plane, work axis or work point as children of a
 * tree node. There are two paths. ConnectOccurrenceConstraints walks an occurrence's constraints
 * and keeps those with the feature as either entity. ConnectFeatureConstraints reads a member of
 * the feature, named at run time, and walks the collection it returns. Both drop constraints by
 * health status, a missing referenced document or a suppressed occurrence, and pass survivors to
 * AddConstraintNode with the same node.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Inventor;
using Microsoft.CSharp.RuntimeBinder;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : SfForm
    {
        /// <summary>
        /// Holds the run-time member-access call site in a static field, so every form instance
        /// shares it.
        /// </summary>
        private static class FeatureCallSites
        {
            /// <summary>
            /// Stays null until ConnectFeatureConstraints first gets past its type check, then is
            /// reused.
            /// </summary>
            internal static CallSite<Func<CallSite, object, object>> MemberSite;
        }

        /// <summary>
        /// Scans every constraint of the occurrence and adds to nodeWorkFeature each one whose
        /// EntityOne or EntityTwo is the given work feature.
        /// </summary>
        private void ConnectOccurrenceConstraints(
            TreeNode nodeWorkFeature,
            ComponentOccurrence occ,
            dynamic workFeature
        )
        {
            // Any feature that is not a WorkPlane, WorkAxis or WorkPoint throws before any node is
            // added.
            if (workFeature is not WorkPlane)
            {
                if (workFeature is not WorkAxis)
                {
                    if (workFeature is not WorkPoint)
                    {
                        throw new Exception(StringTable.hvk(13848));
                    }
                }
            }
            // The enumerator is disposed in the finally if it is disposable, as foreach would do.
            IEnumerator enumerator = occ.Constraints.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // This cast is outside the inner try, so an item that is not an
                    // AssemblyConstraint ends the whole scan with an exception.
                    AssemblyConstraint current = (AssemblyConstraint)enumerator.Current;
                    if (current != null)
                    {
                        try
                        {
                            // Only up-to-date, redundant and driver-lost constraints are kept
                            // here; this path excludes cannot-compute health, unlike
                            // ConnectFeatureConstraints.
                            if (
                                current.HealthStatus != HealthStatusEnum.kUpToDateHealth
                                && current.HealthStatus != HealthStatusEnum.kRedundantHealth
                                && current.HealthStatus != HealthStatusEnum.kDriverLostHealth
                            )
                            {
                                continue;
                            }
                            // && binds tighter than ||, so each occurrence is tested on its own; a
                            // null occurrence never causes a skip.
                            if (
                                current.OccurrenceOne != null
                                && !current.OccurrenceOne.ReferencedFileDescriptor.DocumentFound
                                || current.OccurrenceTwo != null
                                && !current.OccurrenceTwo.ReferencedFileDescriptor.DocumentFound
                            )
                            {
                                continue;
                            }
                            if (
                                current.OccurrenceOne != null
                                && current.OccurrenceOne.Suppressed
                                || current.OccurrenceTwo != null
                                && current.OccurrenceTwo.Suppressed
                            )
                            {
                                continue;
                            }
                            // A constraint that has the feature as both entities still passes this
                            // single test once, so it gets one node.
                            if (
                                current.EntityOne == workFeature
                                || current.EntityTwo == workFeature
                            )
                            {
                                AddConstraintNode(current, nodeWorkFeature);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the feature's constraint collection through a member named at run time, filters it
        /// and adds each survivor to nodeWorkFeature.
        /// </summary>
        private void ConnectFeatureConstraints(TreeNode nodeWorkFeature, dynamic workFeature)
        {
            if (workFeature is not WorkPlane)
            {
                if (workFeature is not WorkAxis)
                {
                    if (workFeature is not WorkPoint)
                    {
                        throw new Exception(StringTable.hvk(14260));
                    }
                }
            }
            try
            {
                // The call site is built on the first call only; later calls reuse the cached
                // site.
                if (FeatureCallSites.MemberSite == null)
                {
                    // The member name comes from the string table, and FrmQuickConnect is the
                    // context type for binding.
                    FeatureCallSites.MemberSite = CallSite<Func<CallSite, object, object>>.Create(
                        Binder.GetMember(
                            CSharpBinderFlags.None,
                            StringTable.hvk(18807),
                            typeof(FrmQuickConnect),
                            new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }
                        )
                    );
                }
                // The result must be IEnumerable; if it is not, the cast below throws and the
                // outer catch ends the method silently.
                dynamic featureMembers = FeatureCallSites.MemberSite.Target(
                    FeatureCallSites.MemberSite,
                    (object)workFeature
                );
                IEnumerator enumerator = ((IEnumerable)featureMembers).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // The as-cast skips items that are not constraints instead of throwing.
                        AssemblyConstraint assemblyConstraint =
                            enumerator.Current as AssemblyConstraint;
                        if (assemblyConstraint != null)
                        {
                            // Cannot-compute constraints are also accepted on this path, along
                            // with up-to-date, redundant and driver-lost ones.
                            if (
                                assemblyConstraint.HealthStatus != HealthStatusEnum.kUpToDateHealth
                                && assemblyConstraint.HealthStatus != HealthStatusEnum.kRedundantHealth
                                && assemblyConstraint.HealthStatus != HealthStatusEnum.kDriverLostHealth
                                && assemblyConstraint.HealthStatus != HealthStatusEnum.kCannotComputeHealth
                            )
                            {
                                continue;
                            }
                            // An exception while reading one constraint's occurrences skips only
                            // that constraint, and the loop goes on.
                            try
                            {
                                if (
                                    assemblyConstraint.OccurrenceOne != null
                                    && !assemblyConstraint.OccurrenceOne.ReferencedFileDescriptor.DocumentFound
                                    || assemblyConstraint.OccurrenceTwo != null
                                    && !assemblyConstraint.OccurrenceTwo.ReferencedFileDescriptor.DocumentFound
                                )
                                {
                                    continue;
                                }
                                if (
                                    assemblyConstraint.OccurrenceOne != null
                                    && assemblyConstraint.OccurrenceOne.Suppressed
                                    || assemblyConstraint.OccurrenceTwo != null
                                    && assemblyConstraint.OccurrenceTwo.Suppressed
                                )
                                {
                                    continue;
                                }
                                AddConstraintNode(assemblyConstraint, nodeWorkFeature);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    // Disposes the enumerator if it is disposable; nodes already added stay when
                    // the outer catch ends the method early.
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
