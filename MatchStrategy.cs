/// <summary>
/// How LempelZivEncoder uses matches: all of them (Default), only those longer than 5 (Filtered),
/// or none, literals alone (Huffman_only).
/// </summary>
internal enum MatchStrategy
{
	Default,
	Filtered,
	Huffman_only
}
