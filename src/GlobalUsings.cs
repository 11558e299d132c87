// The framework's root namespace has a second name, MD, in many of the converted files.
global using MD = GALRARIX;
