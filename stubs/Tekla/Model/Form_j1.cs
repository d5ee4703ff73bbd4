// Stand-in for what a Tekla component makes (not Tekla's code). The host runs a component's own
// definition when it is inserted; the stand-in has no component engine, so the definitions are
// given to it: BaseComponent.Definitions maps a component's Name to a function (a test hook, filled
// like the Picker queue) that gets the inserted component, with its inputs, in the current work plane
// and returns the objects it makes. Insert puts them into the model, each marked with the component
// (GetFatherComponent returns it); the parts it made are its children: GetChildren() lists them.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public abstract partial class BaseComponent
    {
        /// <summary>Test hook: component definitions by Name.</summary>
        public static readonly Dictionary<string, Func<BaseComponent, IEnumerable<ModelObject>>> Definitions =
            new Dictionary<string, Func<BaseComponent, IEnumerable<ModelObject>>>();

        public override bool Insert()
        {
            if (!base.Insert()) return false;
            if (Definitions.TryGetValue(Name, out var definition))
                foreach (ModelObject made in definition(this))
                {
                    made.FatherComponentId = Identifier.ID;
                    made.Insert();
                }
            return true;
        }
    }

    public abstract partial class ModelObject
    {
        /// <summary>The component that made the object (0: none).</summary>
        internal int FatherComponentId;
    }

    public abstract partial class Part
    {
        internal override bool HangsOn(int id) => FatherComponentId != 0 && FatherComponentId == id;
    }
}
