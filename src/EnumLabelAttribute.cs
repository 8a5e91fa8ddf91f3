/*
 * Attribute carrying a display label string for an enum type or an enum field.
 */
using UnityEngine;
using System;

[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
public class EnumLabelAttribute : PropertyAttribute {
	public EnumLabelAttribute(string label){
		this.label = label;
	}
	public string label;
}
