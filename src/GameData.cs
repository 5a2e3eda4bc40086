/*
 * Option enums for snake speed, map size, border behaviour and snake mode.
 */
using UnityEngine;

public enum SnakeSpeed { Low, Medium, High }
public enum MapSize { Small, Medium, Large }
public enum BorderMode { Wall, Loop }
public enum SnakeMode { Classic, Explorer }
