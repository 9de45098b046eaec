/*
 * Attribute marking the properties the container fills by their type.
 */
using System;

namespace IoC {
	[AttributeUsage(AttributeTargets.Property)]
	public class Inject : Attribute {}
}
