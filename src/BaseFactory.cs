/*
 * Registry of prototype elements that makes new elements by type. Create finds the first
 * registered prototype with a matching ElementType and asks it for a fresh instance, throwing
 * GameExeption when none is registered.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseFactory {
	private List<LogicElement> _blueprints = new List<LogicElement>();

	public BaseFactory() {
	}

	public void RegisterElement(LogicElement logicElement) {
		_blueprints.Add(logicElement);
	}

	public LogicElement Find(ElementType type) {
		return _blueprints.Find(ab => ab.ElementType.Equals(type));
	}
	
	public void Clear() {
		_blueprints.Clear();
	}

	public LogicElement Create(ElementType type) {
		LogicElement instance = Find(type);
		if (instance != null) {
			return instance.CreateInstance();
		}

		throw new GameExeption("No object of type " + type.ToString() + " exists");
	}
}
