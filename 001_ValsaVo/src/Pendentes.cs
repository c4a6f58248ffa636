// Placeholders until their issue writes them: the smallest classes that compile, so that the rest builds.
// Whoever writes one of these classes for real deletes its line here.
