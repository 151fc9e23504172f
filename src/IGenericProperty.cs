/*
 * Declares a contract exposing only a read-only property name string.
 */
using UnityEngine;


public interface IGenericProperty
{
	string propertyName { get; }
}
