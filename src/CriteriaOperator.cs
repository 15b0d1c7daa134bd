/*
 * Defines the nodes of a criteria expression tree, each a subclass of CriteriaOperator holding its
 * children as public fields or a list. A visitor walks the tree through Accept, which each node
 * answers by calling the Visit overload for its own type. Copying runs through the static Clone
 * helpers, which call each child's CloneCommon and so copy the whole tree. Equality requires the
 * same runtime type and equal children. In the operators that override IsValid, the check recurses
 * through the required children, so one missing operand anywhere makes the whole tree invalid.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Base of every criteria node. Each concrete operator is listed for XmlSerializer, so a tree
    /// serialized as CriteriaOperator is written with the runtime type of each node and read back.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(GroupOperator))]
    [XmlInclude(typeof(UnaryOperator))]
    [XmlInclude(typeof(FunctionOperator))]
    [XmlInclude(typeof(BinaryOperator))]
    [XmlInclude(typeof(BetweenOperator))]
    [XmlInclude(typeof(InOperator))]
    [XmlInclude(typeof(OperandProperty))]
    [XmlInclude(typeof(OperandValue))]
    [XmlInclude(typeof(AggregateOperand))]
    public abstract class CriteriaOperator : ICriteriaValidated
    {
        /// <summary>
        /// Each override passes the node itself to the Visit overload of its own type and returns
        /// whatever the visitor returns.
        /// </summary>
        public abstract object Accept(ICriteriaVisitor visitor);

        /// <summary>
        /// Each subclass returns its typed Clone here, which lets the static helpers copy a child
        /// without knowing its concrete type.
        /// </summary>
        protected abstract CriteriaOperator CloneCommon();

        /// <summary>
        /// Deep copy of one operator; null stays null.
        /// </summary>
        protected static CriteriaOperator Clone(CriteriaOperator op)
        {
            // Optional children, such as an aggregate's Condition, may be null, and copying them
            // this way keeps them null instead of throwing.
            return op == null ? null : op.CloneCommon();
        }

        /// <summary>
        /// Deep copy of an operand list, in the same order.
        /// </summary>
        protected static ArrayList Clone(IList operands)
        {
            // The list itself must not be null, since Count is read at once; null elements come
            // through as null from the single-operator Clone.
            var res = new ArrayList(operands.Count);
            // foreach casts each element, so a list holding anything other than criteria operators
            // throws InvalidCastException here.
            foreach (CriteriaOperator op in operands)
                res.Add(Clone(op));
            return res;
        }

        /// <summary>
        /// True here; each operator adds its own operand checks to this one.
        /// </summary>
        public virtual bool IsValid
        {
            // OperandValue, OperandProperty and AggregateOperand do not override this, so they
            // count as valid whatever their fields hold.
            get { return true; }
        }
    }

    /// <summary>
    /// A named property of the evaluated object. ToString gives the bare name, which UnaryOperator
    /// wraps in brackets, for example "NOT [Prop]".
    /// </summary>
    [Serializable]
    public class OperandProperty : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            // The cast means this node can only be visited by an IClientCriteriaVisitor; a visitor
            // that implements only ICriteriaVisitor throws InvalidCastException.
            return ((IClientCriteriaVisitor)visitor).Visit(this);
        }
        [XmlAttribute]
        public string PropertyName;
        public OperandProperty()
        {
        }
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            // Because the GetType check above requires the exact same type, a subclass never
            // equals an OperandProperty with the same name.
            return PropertyName == ((OperandProperty)obj).PropertyName;
        }

        public override int GetHashCode()
        {
            // Equal names give equal hashes, which keeps this in step with Equals; a null name
            // hashes to -1.
            return PropertyName == null ? -1 : PropertyName.GetHashCode();
        }

        public override string ToString()
        {
            return PropertyName;
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public OperandProperty Clone()
        {
            return new OperandProperty(PropertyName);
        }
    }

    /// <summary>
    /// A constant value. A custom FunctionOperator keeps its function name in one of these.
    /// </summary>
    [Serializable]
    public class OperandValue : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        /// <summary>
        /// Typed as object, so XmlSerializer records the runtime type of the value, and a round
        /// trip reads 5 back as an int and 1.5 as a double, which the Object.Equals comparison
        /// needs.
        /// </summary>
        public object Value;
        public OperandValue()
        {
        }
        public OperandValue(object value)
        {
            Value = value;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            // Object.Equals compares the boxed values, so OperandValue(5) equals another
            // OperandValue(5) but not OperandValue(5L) or OperandValue("5").
            return Object.Equals(Value, ((OperandValue)obj).Value);
        }

        public override int GetHashCode()
        {
            return Value == null ? -1 : Value.GetHashCode();
        }

        public override string ToString()
        {
            // Gives the bare text of the value; the brackets in "f([Prop], [5])" come from the
            // enclosing operator.
            return Convert.ToString(Value);
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public OperandValue Clone()
        {
            return new OperandValue(Value);
        }
    }

    /// <summary>
    /// Two operands joined by a comparison, bitwise or arithmetic operator; both are required.
    /// </summary>
    [Serializable]
    public class BinaryOperator : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        [XmlAttribute]
        public BinaryOperatorType OperatorType;
        public CriteriaOperator LeftOperand;
        public CriteriaOperator RightOperand;
        public BinaryOperator()
        {
        }
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var other = (BinaryOperator)obj;
            // OperatorType takes part, so Less and Greater over the same two operands are not
            // equal.
            return OperatorType == other.OperatorType && Object.Equals(LeftOperand, other.LeftOperand) &&
                Object.Equals(RightOperand, other.RightOperand);
        }

        public override int GetHashCode()
        {
            // OperatorType is left out of the hash, so operators differing only in type share a
            // hash. Equals still tells them apart, so the hash stays consistent with it.
            return HashCode.Combine(LeftOperand, RightOperand);
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public BinaryOperator Clone()
        {
            return new BinaryOperator(Clone(LeftOperand), Clone(RightOperand), OperatorType);
        }

        public override bool IsValid
        {
            get
            {
                // Both sides must be present and valid; a null operand gives false instead of
                // throwing, because && stops before reading its IsValid.
                return base.IsValid && LeftOperand != null && LeftOperand.IsValid &&
                    RightOperand != null && RightOperand.IsValid;
            }
        }
    }

    /// <summary>
    /// Tests that an expression lies between a begin and an end expression; all three are required.
    /// </summary>
    [Serializable]
    public class BetweenOperator : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        public CriteriaOperator TestExpression;
        public CriteriaOperator BeginExpression;
        public CriteriaOperator EndExpression;
        public BetweenOperator()
        {
        }
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var other = (BetweenOperator)obj;
            return Object.Equals(TestExpression, other.TestExpression) &&
                Object.Equals(BeginExpression, other.BeginExpression) && Object.Equals(EndExpression, other.EndExpression);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(TestExpression, BeginExpression, EndExpression);
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public BetweenOperator Clone()
        {
            return new BetweenOperator(Clone(TestExpression), Clone(BeginExpression), Clone(EndExpression));
        }

        public override bool IsValid
        {
            get
            {
                // Same short-circuit pattern over three required children: BetweenOperator(A, B,
                // null) is invalid.
                return base.IsValid && TestExpression != null && TestExpression.IsValid &&
                    BeginExpression != null && BeginExpression.IsValid && EndExpression != null && EndExpression.IsValid;
            }
        }
    }

    /// <summary>
    /// Tests that the left operand equals one of a list of operands. The left operand is required,
    /// and every listed operand must be valid.
    /// </summary>
    [Serializable]
    public class InOperator : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            return visitor.Visit(this);
        }
        public CriteriaOperator LeftOperand;
        /// <summary>
        /// Tells the serializer to treat each element as a CriteriaOperator, which it then writes
        /// with its runtime type through the XmlInclude list on the base.
        /// </summary>
        [XmlArrayItem(typeof(CriteriaOperator))]
        public ArrayList Operands
        {
            get { return operands; }
        }

        /// <summary>
        /// Initialized here so the parameterless constructor, which XmlSerializer uses, gives an
        /// empty list. The property has no setter, so the serializer adds into this existing list.
        /// </summary>
        private ArrayList operands = new ArrayList();
        public InOperator()
        {
        }
        public InOperator(CriteriaOperator leftOperand, ICollection operands)
        {
            LeftOperand = leftOperand;
            // AddRange copies the element references: later changes to the caller's collection do
            // not reach this list, but the operator objects themselves are shared.
            this.operands.AddRange(operands);
        }
        /// <summary>
        /// Operand order counts, as in GroupOperator.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var other = (InOperator)obj;
            // SequenceEqual calls Equals on each pair of elements in turn, so the same operands in
            // another order make the operators unequal.
            return Object.Equals(LeftOperand, other.LeftOperand) &&
                Operands.Cast<object>().SequenceEqual(other.Operands.Cast<object>());
        }

        public override int GetHashCode()
        {
            // Only the left operand feeds the hash; operators that differ only in their lists
            // share a hash, and Equals then separates them.
            return LeftOperand == null ? -1 : LeftOperand.GetHashCode();
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public InOperator Clone()
        {
            // Clone(Operands) builds a new list of copied operators, and the constructor then
            // copies those references into the new instance's own list.
            return new InOperator(Clone(LeftOperand), Clone(Operands));
        }

        public override bool IsValid
        {
            get
            {
                // All is true for an empty list, so an InOperator with no listed operands is valid
                // as long as LeftOperand is.
                return base.IsValid && LeftOperand != null && LeftOperand.IsValid &&
                    operands.Cast<CriteriaOperator>().All(em => em.IsValid);
            }
        }
    }

    /// <summary>
    /// An aggregate over a collection property: the aggregated expression over the elements that
    /// meet the condition. Evaluated on the client side.
    /// </summary>
    [Serializable]
    public class AggregateOperand : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor)
        {
            // Like OperandProperty, this node needs an IClientCriteriaVisitor; any other visitor
            // throws at the cast.
            return ((IClientCriteriaVisitor)visitor).Visit(this);
        }
        [XmlAttribute]
        public Aggregate AggregateType;
        /// <summary>
        /// Typed as OperandProperty rather than CriteriaOperator, so only a property can name the
        /// collection.
        /// </summary>
        public OperandProperty CollectionProperty;
        public CriteriaOperator AggregatedExpression;
        public CriteriaOperator Condition;
        public AggregateOperand()
        {
        }
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
        {
            CollectionProperty = collectionProperty;
            AggregatedExpression = aggregatedExpression;
            AggregateType = type;
            Condition = condition;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var other = (AggregateOperand)obj;
            return AggregateType == other.AggregateType && Object.Equals(CollectionProperty, other.CollectionProperty) &&
                Object.Equals(AggregatedExpression, other.AggregatedExpression) && Object.Equals(Condition, other.Condition);
        }

        public override int GetHashCode()
        {
            // AggregateType is left out of the hash, just as OperatorType is in BinaryOperator;
            // Equals still compares it.
            return HashCode.Combine(CollectionProperty, AggregatedExpression, Condition);
        }

        protected override CriteriaOperator CloneCommon()
        {
            return Clone();
        }

        public AggregateOperand Clone()
        {
            // The cast back holds because OperandProperty's CloneCommon returns an
            // OperandProperty, and a null collection property stays null.
            return new AggregateOperand((OperandProperty)Clone(CollectionProperty), Clone(AggregatedExpression), AggregateType, Clone(Condition));
        }
    }
}
