using System.Runtime.CompilerServices;

// The tests reach the internal licence classes (Secure, BrandLicense).
[assembly: InternalsVisibleTo("Tests")]
