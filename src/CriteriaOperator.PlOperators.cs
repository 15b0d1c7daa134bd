/*
 * Defines three criteria tree nodes: GroupOperator joins operands with And or Or, UnaryOperator
 * wraps one operand, and FunctionOperator applies a function to a list of arguments. Each node
 * dispatches to a visitor through Accept, compares by value in Equals and rebuilds itself through
 * the base Clone helpers. Validity passes upward, so a node is valid only when the base check and
 * each child pass. GroupOperator.Combine builds groups step by step and flattens operands of
 * matching groups, so repeated And calls give one flat list instead of nested groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// A group of operands joined by one logical operator, held in an untyped ArrayList that is
    /// serialized as CriteriaOperator items.
    /// </summary>
    [Serializable]
    public sealed class GroupOperator : CriteriaOperator
    {
        /// <summary>
        /// Calls the visitor overload for GroupOperator, so the visitor sees the concrete type.
        /// </summary>
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        [XmlAttribute]
        public GroupOperatorType OperatorType;
        [XmlArrayItem(typeof(CriteriaOperator))]
        public ArrayList Operands
        {
            get { return operands; }
        }
        /// <summary>
        /// With no arguments the group is an empty And, and an empty operand list adds no failures
        /// in IsValid.
        /// </summary>
        public GroupOperator()
            : this(GroupOperatorType.And, new CriteriaOperator[] { })
        {
        }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (ICollection)operands)
        {
        }

        private ArrayList operands = new ArrayList();
        /// <summary>
        /// Copies the collection's elements into this group's own list, but the element objects
        /// themselves are shared with the caller.
        /// </summary>
        public GroupOperator(GroupOperatorType type, ICollection operands)
        {
            OperatorType = type;
            this.operands.AddRange(operands);
        }
        public GroupOperator(params CriteriaOperator[] operands)
            : this(GroupOperatorType.And, operands)
        {
        }

        /// <summary>
        /// Equal only for the same runtime type, the same operator and operands in the same order,
        /// each compared with object.Equals, so And(A,B) and And(B,A) differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (GetType() != obj.GetType())
            {
                return false;
            }
            if (OperatorType != ((GroupOperator)obj).OperatorType)
            {
                return false;
            }
            if (Operands.Count != ((GroupOperator)obj).Operands.Count)
            {
                return false;
            }
            for (int i = 0; i < Operands.Count; i++)
            {
                if (!object.Equals(Operands[i], ((GroupOperator)obj).Operands[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// XOR of operand hashes seeded with -1, skipping nulls; order and operator type are
        /// ignored, which stays consistent with Equals because equal groups have equal operands.
        /// Two equal operands cancel out, so And(A,A) hashes to -1 like an empty group.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = -1;
            foreach (object em in Operands)
                if (em != null) hash ^= em.GetHashCode();
            return hash;
        }

        /// <summary>
        /// When one side is null the other comes back as is, so nothing is wrapped for no reason.
        /// </summary>
        public static CriteriaOperator Combine(GroupOperatorType opType, CriteriaOperator left, CriteriaOperator right)
        {
            if (left == null)
            {
                return right;
            }
            if (right == null)
            {
                return left;
            }

            // A side is unpacked only if it is a group of the requested operator; otherwise it
            // becomes a single operand. Example: Combine(And, And(A,B), Or(C,D)) gives
            // And(A,B,Or(C,D)).
            var lft = left as GroupOperator;
            if (lft != null && lft.OperatorType != opType)
                lft = null;
            var rght = right as GroupOperator;
            if (rght != null && rght.OperatorType != opType)
                rght = null;

            var lftOps = (lft != null ?
               (ICollection)lft.Operands : (ICollection)new CriteriaOperator[] { left });
            var rghtOps = (rght != null ?
                (ICollection)rght.Operands : (ICollection)new CriteriaOperator[] { right });

            // Starts empty through the params constructor; AddRange then adds references to the
            // existing operands, so the result shares nodes with its inputs.
            var grp = new GroupOperator(opType);

            grp.Operands.AddRange(lftOps);
            grp.Operands.AddRange(rghtOps);

            return grp;
        }

        /// <summary>
        /// Folds the array from left to right through the two-argument Combine: a null or empty
        /// array returns null, null entries are skipped, and a single non-null operand comes back
        /// unwrapped. Example: (And, null, A, B) gives A, then And(A,B).
        /// </summary>
        public static CriteriaOperator Combine(GroupOperatorType opType, params CriteriaOperator[] operands)
        {
            if (operands == null)
            {
                return null;
            }
            CriteriaOperator retval = null;
            foreach (var op in operands)
                retval = Combine(opType, retval, op);
            return retval;
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        /// <summary>
        /// Keeps the operator type and passes the operand list through the base Clone helper.
        /// </summary>
        public GroupOperator Clone()
        {
            return new GroupOperator(OperatorType, Clone(Operands));
        }

        /// <summary>
        /// Stops at the first invalid operand, and the base check must pass too.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                var retVal = true;
                foreach (CriteriaOperator em in operands)
                {
                    if (!em.IsValid)
                    {
                        retVal = false;
                        break;
                    }
                }
                return base.IsValid && retVal;
            }
        }
    }

    [Serializable]
    public partial class UnaryOperator : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        /// <summary>
        /// Operator kind and single operand; the default constructor leaves the operand null, which
        /// makes IsValid false until one is set.
        /// </summary>
        [XmlAttribute]
        public UnaryOperatorType OperatorType;
        public CriteriaOperator Operand;
        public UnaryOperator()
            : this(UnaryOperatorType.Not, (CriteriaOperator)null)
        {
        }
        /// <summary>
        /// Wraps the property name in an OperandProperty node before storing it.
        /// </summary>
        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
            : this(operatorType, new OperandProperty(propertyName))
        {
        }
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            Operand = operand;
            OperatorType = operatorType;
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (GetType() != obj.GetType())
            {
                return false;
            }
            return Object.Equals(OperatorType, ((UnaryOperator)obj).OperatorType) && Object.Equals(Operand, ((UnaryOperator)obj).Operand);
        }

        /// <summary>
        /// Hashes only the operand, or gives -1 when it is null, so different unary operators on
        /// the same operand hash alike while Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            if (Operand == null)
                return -1;
            return Operand.GetHashCode();
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public UnaryOperator Clone()
        {
            return new UnaryOperator(OperatorType, Clone(Operand));
        }

        public override bool IsValid
        {
            get
            {
                // Needs a non-null operand that is itself valid, as well as the base check.
                return base.IsValid && Operand != null && Operand.IsValid;
            }
        }
    }

    /// <summary>
    /// A function call node whose operand list holds the arguments; for Custom the list also holds
    /// the function name as its first element.
    /// </summary>
    [Serializable]
    public class FunctionOperator : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        [XmlAttribute]
        public FunctionOperatorType OperatorType;
        [XmlArrayItem(typeof(CriteriaOperator))]
        public ArrayList Operands
        {
            get { return operands; }
        }
        public FunctionOperator()
            : this(FunctionOperatorType.None, new CriteriaOperator[] { })
        {
        }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
            : this(type, (ICollection)operands)
        {
        }

        private ArrayList operands = new ArrayList();
        /// <summary>
        /// Sets the type to Custom and stores the name as an OperandValue at index 0, ahead of the
        /// arguments; ToString skips that slot when listing arguments.
        /// </summary>
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
        {
            OperatorType = FunctionOperatorType.Custom;
            this.operands.Add(new OperandValue(customFunctionName));
            this.operands.AddRange(operands);
        }
        /// <summary>
        /// Takes the list as given, so for Custom the caller must already have the name at index 0;
        /// this is how Clone rebuilds a custom call.
        /// </summary>
        public FunctionOperator(FunctionOperatorType type, ICollection operands)
        {
            OperatorType = type;
            this.operands.AddRange(operands);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (GetType() != obj.GetType())
            {
                return false;
            }
            if (OperatorType != ((FunctionOperator)obj).OperatorType)
            {
                return false;
            }
            if (Operands.Count != ((FunctionOperator)obj).Operands.Count)
            {
                return false;
            }
            for (int i = 0; i < Operands.Count; i++)
            {
                if (!object.Equals(Operands[i], ((FunctionOperator)obj).Operands[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same scheme as GroupOperator: -1 XORed with the hash of each non-null operand, ignoring
        /// order and function type.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = -1;
            foreach (object em in Operands)
                if (em != null) hash ^= em.GetHashCode();
            return hash;
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public FunctionOperator Clone()
        {
            return new FunctionOperator(OperatorType, Clone(Operands));
        }

        /// <summary>
        /// For a Custom call the name operand is checked too, since it sits in the same list.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                var retVal = true;
                foreach (CriteriaOperator em in operands)
                {
                    if (!em.IsValid)
                    {
                        retVal = false;
                        break;
                    }
                }
                return base.IsValid && retVal;
            }

        }

        /// <summary>
        /// The function name (for Custom, the name operand) and the arguments in parentheses, each
        /// written as UnaryOperator writes its operand, for example "Upper([Prop])".
        /// </summary>
        public override string ToString()
        {
            bool bCustom = OperatorType == FunctionOperatorType.Custom;
            var args = new List<string>();
            // Custom calls start at index 1 so the name is not listed as an argument.
            for (int i = bCustom ? 1 : 0; i < operands.Count; i++)
                args.Add(operands[i] is FunctionOperator ? operands[i].ToString() : "[" + operands[i] + "]");
            return (bCustom ? operands[0].ToString() : OperatorType.ToString()) + "(" + String.Join(", ", args) + ")";
        }
    }
}
