/*
 * Holds an ordered list of CustomProperty entries and describes itself through
 * ICustomTypeDescriptor, so a property grid given this object lists the entries as its properties.
 * Add, Remove and the indexer edit the list. The filtered GetProperties turns each entry into a
 * CustomPropertyDescriptor, and GetPropertyOwner points those descriptors back at this collection.
 * Every other descriptor query falls back to the default reflection-based answer for the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace MotionBuilder4
{
    public class CustomClass : CollectionBase, ICustomTypeDescriptor
    {
        public void Add(CustomProperty Value)
        {
            List.Add(Value);
        }

        /// <summary>
        /// Removes only the first entry whose Name matches exactly. Returning right after the
        /// removal ends the foreach before it steps over the changed list. A name with no match
        /// leaves the list as it was.
        /// </summary>
        public void Remove(string Name)
        {
            foreach (CustomProperty prop in this.List)
            {
                if (prop.Name == Name)
                {
                    List.Remove(prop);
                    return;
                }
            }
        }

        public CustomProperty this[int index]
        {
            get { return (CustomProperty)List[index]; }
            set { List[index] = value; }
        }

        //ICustomTypeDescriptor member implementation

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        //this is the most interesting bit !!!!
        //instead of using reflection to lookup what 
        //the properties are.  We answer the question 
        //directly from our internal list.
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Builds one descriptor per entry, in list order, so an empty collection yields an
            // empty descriptor collection; the attributes filter is passed on to each descriptor.
            PropertyDescriptor[] properties = new PropertyDescriptor[Count];
            for (int i = 0; i < Count; i++)
            {
                CustomProperty prop = (CustomProperty)this[i];
                properties[i] = new CustomPropertyDescriptor(ref prop, attributes);
            }
            return new PropertyDescriptorCollection(properties);
        }

        /// <summary>
        /// Unlike the overload above, this one ignores the list: passing true skips this custom
        /// descriptor and reflects the class's own public properties.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
    }
}
